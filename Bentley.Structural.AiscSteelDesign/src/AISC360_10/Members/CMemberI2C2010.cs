/*
 * Represents a built-up I2C steel member under the 2010 design code by wrapping a CMemberI2C2005.
 * That wrapped member is built from the same section, material and length, and most
 * classification, flexure and AISC 341-05 seismic queries are forwarded to it unchanged. Only a
 * few overrides compute here: the built-up modified slenderness for compression, the choice of web
 * plastification factor, the effective-length comparison, and the AISC 341-10 seismic classifier
 * and its segments. Design criteria and the result calculator reach the wrapped member only
 * through UpdateDesignCriteria, so forwarded results use whatever that method last copied.
 */
using Bentley.Structural.AiscSteelDesign.AISC360_05.DesignCode;
using Bentley.Structural.AiscSteelDesign.SectionClassifier;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Member;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Members;
using Bentley.Structural.AiscSteelDesign.AISC360_10.DesignCode;
using Bentley.Structural.AiscSteelDesign.AISC360_10.Member;

#pragma warning disable 1591

namespace Bentley.Structural.AiscSteelDesign.AISC360_10.Members
{
    internal class CMemberI2C2010 : CMember2010
    {
        #region Fields

        /// <summary>
        /// Held as the 2010 interface and cast to IDesignCode2005 or IDesignCodeClassification
        /// where older or classification formulas are needed. A failed `as` cast yields null.
        /// </summary>
        private readonly IDesignCode2010 mDesignCode;
        private readonly SteelSectionsLibrary.ISectionI2C mSection;
        /// <summary>
        /// Receives most calculations; it shares this member's section, material and length but
        /// keeps its own design criteria until UpdateDesignCriteria copies them across.
        /// </summary>
        private readonly CMemberI2C2005 mMember2005;

        #endregion

        #region Private properties

        /// <summary>
        /// The `as` cast returns null when the design code object does not implement
        /// IDesignCode2005, so any member access on the result would then throw
        /// NullReferenceException.
        /// </summary>
        private IDesignCode2005 GetDesignCode2005()
        {
            return mDesignCode as IDesignCode2005;
        }

        /// <summary>
        /// Picks the modified slenderness formula by connector type. Snug-tight bolted connectors
        /// use the 2005 formula with K, L, r, a and ri. Any other connection uses the 2010 welded
        /// or pretensioned-bolt formula on the 2010 design code.
        /// </summary>
        private double GetBuiltUpModifiedEffectiveSlendernessRatio(double K, double L, double a, double h, double r, double ri, double rib)
        {
            if (mSection.SnugTightBoltedConnectors)
            {
                return GetDesignCode2005().ModifiedColumnSlendernessForBuiltUpSectionsWithSnugTightBolts(K, L, r, a, ri);
            }

            double separationRatio = GetDesignCode2005().SeparationRatio(h, rib);
            return mDesignCode.ModifiedColumnSlendernessForBuiltUpSectionsWithWeldsOrPretensionedBolts2010(K, L, r, 0.75, ri, a);
        }

        /// <summary>
        /// Returns the 2005 member created in the constructor, the same instance every forwarding
        /// override uses.
        /// </summary>
        protected override CMember2005 GetMember2005()
        {
            return mMember2005;
        }

        /// <summary>
        /// The compression classifier is created for the I2C shape with the gross section area and
        /// the material E and Fy; the result calculator is passed so classification can record its
        /// results.
        /// </summary>
        protected override CCompressionSectionClassifier CreateCompressionClassifier()
        {
            return new CCompressionSectionClassifier(mDesignCode as IDesignCodeClassification,
               SteelSectionsLibrary.EShape.I2C, mSection.Area, GetMaterialE(), GetMaterialFy(), GetResultCalculator());
        }

        /// <summary>
        /// Same shape and material inputs as the compression classifier; the moment sign is not
        /// part of the classifier's construction.
        /// </summary>
        protected override CFlexureSectionClassifier CreateFlexureClassifier(bool PositiveMoment)
        {
            return new CFlexureSectionClassifier(mDesignCode as IDesignCodeClassification,
               SteelSectionsLibrary.EShape.I2C, GetMaterialE(), GetMaterialFy(), false, GetResultCalculator());
        }

        #endregion

        #region Constructors

        /// <summary>
        /// The 2005 member gets the design code cast to IDesignCode2005, which is null if the
        /// object lacks that interface, and the same section, material and length as the base.
        /// </summary>
        public CMemberI2C2010(IDesignCode2010 DesignCode, SteelSectionsLibrary.ISectionI2C Section,
          CMaterial Material, double Length) : base(DesignCode, Section, Material, Length)
        {
            mDesignCode = DesignCode;
            mSection = Section;
            mMember2005 = new CMemberI2C2005(mDesignCode as IDesignCode2005, Section, Material, Length);

        }

        #endregion

        #region Methods

        /// <summary>
        /// Must run after criteria change on this member; otherwise every forwarded calculation
        /// uses the wrapped member's previous criteria and result calculator.
        /// </summary>
        public override void UpdateDesignCriteria()
        {
            CopyDesignCriteriaTo(mMember2005);
            mMember2005.ResultCalculator = ResultCalculator;
        }

        public override void AssignCompressionClassificationSectionInformation(CCompressionSectionClassifier SectionClassifier)
        {
            mMember2005.AssignCompressionClassificationSectionInformation(SectionClassifier);
        }

        public override double UnstiffenedElementSlenderness()
        {
            return mMember2005.UnstiffenedElementSlenderness();
        }

        /// <summary>
        /// Always goes through the built-up modified slenderness, whatever the procedure flag. It
        /// uses section a, built-up H, Ri and Rib, and the section's ttP radius of gyration as r.
        /// The result is never null despite the nullable return type.
        /// </summary>
        public override double? EffectiveSlendernessRatioy(bool SimplifiedProcedureApply, double Ky, double Ly)
        {
            return GetBuiltUpModifiedEffectiveSlendernessRatio(Ky, Ly, mSection.A, mSection.BuiltUpPropertiest.H, GetSectionRttP(),
                                     mSection.BuiltUpPropertiest.Ri, mSection.BuiltUpPropertiest.Rib);
        }

        public override double TorsionalOrFlexuralTorsionalCriticalStress(double Fe, double Q, double Fcry, double Fcrx, double Fcrz, double H)
        {
            return mMember2005.TorsionalOrFlexuralTorsionalCriticalStress(Fe, Q, Fcry, Fcrx, Fcrz, H);
        }

        public override void AssignFlexureClassificationInformation(CFlexureSectionClassifier SectionClassifier, bool PositiveMoment)
        {
            mMember2005.AssignFlexureClassificationInformation(SectionClassifier, PositiveMoment);
        }

        public override double? MnYieldingx(bool PositiveMoment, double? My)
        {
            return mMember2005.MnYieldingx(PositiveMoment, My);
        }

        public override double? MnYieldingy(bool PositiveMoment, double? My)
        {
            return mMember2005.MnYieldingy(PositiveMoment, My);
        }

        /// <summary>
        /// Compares the compression flange moment of inertia with the section's ttP moment of
        /// inertia. For example, 30 / 100 = 0.30 exceeds 0.23, so the 2005 member's Rpc is
        /// returned. 20 / 100 = 0.20 does not, so the design code's case II factor is used, and a
        /// ratio of exactly 0.23 takes case II as well.
        /// </summary>
        public override double? RpcWebPlastificationFactor(bool PositiveMoment)
        {
            double ratio = (CompressionFlangeInertia(PositiveMoment) / mSection.IttP);
            if (MathExtensions.MathEx.IsGreaterThan(ratio, 0.23))
            {
                return mMember2005.RpcWebPlastificationFactor(PositiveMoment);
            }
            return mDesignCode.RpcWebPlastificationFactorCaseII();
        }

        public override double? RtsEffectiveRadiusOfGyration()
        {
            return mMember2005.RtsEffectiveRadiusOfGyration();
        }

        public override double? AwTwoTimesWebFlangeRatio(bool PositiveMoment)
        {
            return mMember2005.AwTwoTimesWebFlangeRatio(PositiveMoment);
        }

        public override double? RtEffectiveRadiusOfGyration(bool PositiveMoment, double? Aw)
        {
            return mMember2005.RtEffectiveRadiusOfGyration(PositiveMoment, Aw);
        }

        public override double? LpLimitingLength(bool PositiveMoment, double? Rt)
        {
            return mMember2005.LpLimitingLength(PositiveMoment, Rt);
        }

        public override double? CLateralTorsionalBucklingFactor()
        {
            return mMember2005.CLateralTorsionalBucklingFactor();
        }

        public override double? FLCalculatedStress(bool PositiveMoment)
        {
            return mMember2005.FLCalculatedStress(PositiveMoment);
        }

        public override double? LrLimitingLength(bool PositiveMoment, double? Rt, double? FL, double? Rts, double? C, double? Lp)
        {
            return mMember2005.LrLimitingLength(PositiveMoment, Rt, FL, Rts, C, Lp);
        }

        public override double? RptWebPlastificationFactor(bool PositiveMoment)
        {
            return mMember2005.RptWebPlastificationFactor(PositiveMoment);
        }

        public override double? RpgWebPlastificationFactor(bool PositiveMoment, double Aw)
        {
            return mMember2005.RpgWebPlastificationFactor(PositiveMoment, Aw);
        }

        public override double? LTBFcrCriticalStress(double? Cb, bool PositiveMoment, double? Rt, double? Lp, double? Lr, double? Rts, double? C)
        {
            return mMember2005.LTBFcrCriticalStress(Cb, PositiveMoment, Rt, Lp, Lr, Rts, C);
        }

        public override double? KcCoefficientSlendedUnstiffenedElements(bool PositiveMoment)
        {
            return mMember2005.KcCoefficientSlendedUnstiffenedElements(PositiveMoment);
        }

        public override double? FLBFcrCriticalStressx(bool PositiveMoment, double? Kc)
        {
            return mMember2005.FLBFcrCriticalStressx(PositiveMoment, Kc);
        }

        public override double? FLBFcrCriticalStressy(bool PositiveMoment)
        {
            return mMember2005.FLBFcrCriticalStressy(PositiveMoment);
        }

        public override double? LateralTorsionalBucklingx(bool PositiveMoment, double? Cb, double? Lp, double? Lr, double? Fcr, double? Rpc,
        double? Rpg, double? B, double? FL, double? Me, double? My)
        {
            return mMember2005.LateralTorsionalBucklingx(PositiveMoment, Cb, Lp, Lr, Fcr, Rpc, Rpg, B, FL, Me, My);
        }

        public override double? FlangeLocalBucklingx(bool PositiveMoment, double? Fcr, double? Kc, double? Rpc, double? Rpg, double? FL, double? Myielding)
        {
            return mMember2005.FlangeLocalBucklingx(PositiveMoment, Fcr, Kc, Rpc, Rpg, FL, Myielding);
        }

        public override double? FlangeLocalBucklingy(bool PositiveMoment, double? Fcr, double? Myielding)
        {
            return mMember2005.FlangeLocalBucklingy(PositiveMoment, Fcr, Myielding);
        }

        public override double? CompressionFlangeYielding(bool PositiveMoment, double? Rpc, double? Rpg)
        {
            return mMember2005.CompressionFlangeYielding(PositiveMoment, Rpc, Rpg);
        }

        public override double? WebSlendernessy()
        {
            return mMember2005.WebSlendernessy();
        }

        public override double? WebSlendernessx()
        {
            return mMember2005.WebSlendernessx();
        }

        public override bool IsDoublySymmetric()
        {
            return mMember2005.IsDoublySymmetric();
        }

        /// <summary>
        /// Returns true when Kx·Lx ≤ Ky·Ly, so equal lengths also count as true. For example, Kx =
        /// 1, Lx = 3, Ky = 1, Ly = 4 gives 3 ≤ 4, which is true; Lx = 5 gives 5 &gt; 4, which is
        /// false.
        /// </summary>
        public override bool IsMinorEffectiveLengthGreaterThanMajorEffectiveLength(double Kx, double Ky, double Lx, double Ly)
        {
            if (MathExtensions.MathEx.IsLessOrEqualThan(Kx * Lx, Ky * Ly)) { return true; }

            return false;
        }

        public override double CompressionFlangeInertia(bool PositiveMoment)
        {
            return mMember2005.CompressionFlangeInertia(PositiveMoment);
        }

        public override CSeismicSectionClassifierAISC341_05 CreateSeismicClassifierAISC341_05(double Pu, bool IsCombinedFlexureAndAxial)
        {
            return mMember2005.CreateSeismicClassifierAISC341_05(Pu, IsCombinedFlexureAndAxial);
        }

        public override void AssignSeismicClassificationSectionInformationAISC341_05(CSeismicSectionClassifierAISC341_05 SeismicSectionClassifier, EElementUnderCompression ElementUnderCompression)
        {
            mMember2005.AssignSeismicClassificationSectionInformationAISC341_05(SeismicSectionClassifier, ElementUnderCompression);
        }

        /// <summary>
        /// Built here rather than forwarded, using the AISC 341-10 design code carried by the 2010
        /// code, the I2C shape, the wrapped member's MemberType, material E and Fy, the axial force
        /// Pu and the gross area.
        /// </summary>
        public override CSeismicSectionClassifierAISC341_10 CreateSeismicClassifierAISC341_10(double Pu, bool IsCombinedFlexureAndAxial)
        {
            return new CSeismicSectionClassifierAISC341_10(mDesignCode.DesignCodeAISC341_10, SteelSectionsLibrary.EShape.I2C, mMember2005.MemberType, GetMaterialE(), GetMaterialFy(), Pu, mSection.Area, IsCombinedFlexureAndAxial);
        }

        /// <summary>
        /// Registers two segments regardless of which element is under compression: the flange with
        /// full width bf and thickness tf, and the web with the clear depth and thickness tw.
        /// </summary>
        public override void AssignSeismicClassificationSectionInformationAISC341_10(CSeismicSectionClassifierAISC341_10 SeismicSectionClassifier, EElementUnderCompression ElementUnderCompression)
        {
            SeismicSectionClassifier.AddSectionSegment(SteelSectionsLibrary.ESegmentType.Flange_I_C, mSection.bf, mSection.tf);
            SeismicSectionClassifier.AddSectionSegment(SteelSectionsLibrary.ESegmentType.Web_I_C, GetClearDepth(), mSection.tw);
        }

        #endregion
    }
}
