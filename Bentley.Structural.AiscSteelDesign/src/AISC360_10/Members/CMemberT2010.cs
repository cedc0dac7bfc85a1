/*
 * Represents a steel tee member under the 2010 design code by wrapping a CMemberT2005 that shares
 * its section, material and length. Compression, torsion, shear, stress and AISC 341-05 seismic
 * queries are forwarded to that wrapped member. The tee-specific 2010 work is done here: flange
 * local buckling, stem local buckling and AISC 341-10 seismic classification.
 * IsGeometricAxisRotated decides which axis those checks belong to. Unrotated, the x-axis methods
 * compute them while the y-axis ones forward or return null; rotated, the roles swap.
 * UpdateDesignCriteria has to be called to push criteria and the result calculator to the wrapped
 * member before forwarded results reflect them.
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
    internal class CMemberT2010 : CMember2010
    {
        #region Fields

        /// <summary>
        /// Held as the 2010 interface; cast to IDesignCode2005 or IDesignCodeClassification where
        /// needed, which yields null if the object lacks that interface.
        /// </summary>
        private readonly IDesignCode2010 mDesignCode;
        private readonly SteelSectionsLibrary.ISectionT mSection;
        /// <summary>
        /// Receives every calculation that is not tee-specific for 2010; it keeps its own criteria
        /// until UpdateDesignCriteria copies them.
        /// </summary>
        private readonly CMemberT2005 mMember2005;

        #endregion

        #region Calculation methods

        /// <summary>
        /// Shared by the x and y stem checks; the caller decides the axis. The stem (web)
        /// slenderness class for the moment sign selects the formula. Compact uses Fy only,
        /// noncompact uses Fy, E, stem depth d and thickness tw, and slender uses E, d and tw. Any
        /// other classification gives null.
        /// </summary>
        private double? StemLocalBucklingFcr(bool PositiveMoment)
        {
            switch (GetWebSlendernessClassification(PositiveMoment))
            {
                case EFlexureSlendernessClassification.ClassCompact:
                    return mDesignCode.CriticalStreesForCompactTeeStemLocalBuckling(GetMaterialFy());
                case EFlexureSlendernessClassification.ClassNonCompact:
                    return mDesignCode.CriticalStreesForNonCompactTeeStemLocalBuckling(GetMaterialFy(), GetMaterialE(), mSection.d, mSection.tw);
                case EFlexureSlendernessClassification.ClassSlender:
                    return mDesignCode.CriticalStreesForSlenderTeeStemLocalBuckling(GetMaterialE(), mSection.d, mSection.tw);
            }
            return null;
        }

        #endregion

        #region Protected methods

        /// <summary>
        /// Returns the 2005 member created in the constructor, the instance every forwarding
        /// override calls.
        /// </summary>
        protected override CMember2005 GetMember2005()
        {
            return mMember2005;
        }

        /// <summary>
        /// Built for the Tee shape with the gross area and material E and Fy; the result calculator
        /// is passed so classification results are recorded.
        /// </summary>
        protected override CCompressionSectionClassifier CreateCompressionClassifier()
        {
            return new CCompressionSectionClassifier(mDesignCode as IDesignCodeClassification,
               SteelSectionsLibrary.EShape.Tee, mSection.Area, GetMaterialE(), GetMaterialFy(), GetResultCalculator());
        }

        /// <summary>
        /// Unlike the I2C member, true is passed for the boolean argument; the moment sign itself
        /// is not used here.
        /// </summary>
        protected override CFlexureSectionClassifier CreateFlexureClassifier(bool PositiveMoment)
        {
            return new CFlexureSectionClassifier(mDesignCode as IDesignCodeClassification,
               SteelSectionsLibrary.EShape.Tee, GetMaterialE(), GetMaterialFy(), true, GetResultCalculator());
        }

        #endregion

        #region Constructors

        /// <summary>
        /// The 2005 member gets the design code cast to IDesignCode2005 (null if not implemented)
        /// and the same section, material and length as the base.
        /// </summary>
        public CMemberT2010(IDesignCode2010 DesignCode, SteelSectionsLibrary.ISectionT Section,
          CMaterial Material, double Length) : base(DesignCode, Section, Material, Length)
        {
            mDesignCode = DesignCode;
            mSection = Section;
            mMember2005 = new CMemberT2005(mDesignCode as IDesignCode2005, Section, Material, Length);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Copies this member's design criteria and result calculator into the wrapped member;
        /// forwarded calls only see changes after this runs.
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

        public override double? TorsionalElasticBucklingStress()
        {
            return mMember2005.TorsionalElasticBucklingStress();
        }

        public override double TorsionalOrFlexuralTorsionalCriticalStress(double Fe, double Q, double Fcry, double Fcrx, double Fcrz, double H)
        {
            return mMember2005.TorsionalOrFlexuralTorsionalCriticalStress(Fe, Q, Fcry, Fcrx, Fcrz, H);
        }

        public override double TorsionalOrFlexuralTorsionalBucklingStress(double Fex, double Fey, double Fez, double H)
        {
            return mMember2005.TorsionalOrFlexuralTorsionalBucklingStress(Fex, Fey, Fez, H);
        }

        public override double UnstiffenedElememtReductionFactor(ECompressionSlendernessClassification UnstiffenedElementClassification)
        {
            return mMember2005.UnstiffenedElememtReductionFactor(UnstiffenedElementClassification);
        }

        public override void AssignFlexureClassificationInformation(CFlexureSectionClassifier SectionClassifier, bool PositiveMoment)
        {
            mMember2005.AssignFlexureClassificationInformation(SectionClassifier, PositiveMoment);
        }

        /// <summary>
        /// Both flange critical stresses are null for tees: the computed branches of
        /// FlangeLocalBucklingx and FlangeLocalBucklingy derive nominal strength directly and
        /// ignore the passed Fcr.
        /// </summary>
        public override double? FLBFcrCriticalStressx(bool PositiveMoment, double? Kc)
        {
            return null;
        }

        public override double? FLBFcrCriticalStressy(bool PositiveMoment)
        {
            return null;
        }

        public override double? MnYieldingx(bool PositiveMoment, double? My)
        {
            return mMember2005.MnYieldingx(PositiveMoment, My);
        }

        public override double? MnYieldingy(bool PositiveMoment, double? My)
        {
            return mMember2005.MnYieldingy(PositiveMoment, My);
        }

        public override double? BLateralTorsionalBucklingTeesDoubleAngleFactorx(bool PositiveMoment)
        {
            return mMember2005.BLateralTorsionalBucklingTeesDoubleAngleFactorx(PositiveMoment);
        }

        public override double? BLateralTorsionalBucklingTeesDoubleAngleFactory(bool PositiveMoment)
        {
            return mMember2005.BLateralTorsionalBucklingTeesDoubleAngleFactory(PositiveMoment);
        }

        public override double? LateralTorsionalBucklingx(bool PositiveMoment, double? Cb, double? Lp, double? Lr, double? Fcr, double? Rpc,
        double? Rpg, double? B, double? FL, double? Me, double? My)
        {
            return mMember2005.LateralTorsionalBucklingx(PositiveMoment, Cb, Lp, Lr, Fcr, Rpc, Rpg, B, FL, Me, My);
        }

        public override double? LateralTorsionalBucklingy(bool PositiveMoment, double? B)
        {
            return mMember2005.LateralTorsionalBucklingy(PositiveMoment, B);
        }

        /// <summary>
        /// With the geometric axis rotated, the x check is the 2005 member's. Otherwise the flange
        /// slenderness class picks the tee formula. A compact flange, or any other class, gives
        /// null, meaning the limit state does not govern.
        /// </summary>
        public override double? FlangeLocalBucklingx(bool PositiveMoment, double? Fcr, double? Kc, double? Rpc, double? Rpg, double? FL, double? Myielding)
        {
            if (IsGeometricAxisRotated())
            {
                return mMember2005.FlangeLocalBucklingx(PositiveMoment, Fcr, Kc, Rpc, Rpg, FL, Myielding);

            }

            switch (GetFlangeSlendernessClassification(PositiveMoment))
            {
                case EFlexureSlendernessClassification.ClassNonCompact:
                    // Uses the smaller of the two rr plastic section moduli, e.g. 50 and 40 give
                    // 40, so Mp is the lower plastic moment. Myielding.Value throws
                    // InvalidOperationException if the caller passes null.
                    double Mp = MycMomentYieldingCompression(System.Math.Min(mSection.SrrPPos, mSection.SrrPNeg));
                    return mDesignCode.NominalFLBForTeesLoadedInThePlaneOfSymmetryWithNonCompactFlange(Myielding.Value, Mp, GetMaterialFy(), CompressionSectionModulusx(PositiveMoment), GetFlangeSlendernessLambda(PositiveMoment),
                        GetFlangeSlendernessLambdap(PositiveMoment), GetFlangeSlendernessLambdar(PositiveMoment));
                case EFlexureSlendernessClassification.ClassSlender:
                    // The slender case needs no plastic moment: only the x compression section
                    // modulus for the moment sign, E, flange width bf and thickness tf.
                    return mDesignCode.NominalFLBForTeesLoadedInThePlaneOfSymmetryWithSlenderFlange(CompressionSectionModulusx(PositiveMoment), GetMaterialE(), mSection.bf, mSection.tf);
            }
            return null;
        }

        /// <summary>
        /// Mirrors FlangeLocalBucklingx with the roles swapped. When rotated, the y compression
        /// modulus and the smaller tt plastic modulus are used here, with null for a compact
        /// flange. When not rotated, the 2005 member answers.
        /// </summary>
        public override double? FlangeLocalBucklingy(bool PositiveMoment, double? Fcr, double? Myielding)
        {
            if (IsGeometricAxisRotated())
            {
                switch (GetFlangeSlendernessClassification(PositiveMoment))
                {
                    case EFlexureSlendernessClassification.ClassNonCompact:
                        double Mp = MycMomentYieldingCompression(System.Math.Min(mSection.SttPPos, mSection.SttPNeg));
                        return mDesignCode.NominalFLBForTeesLoadedInThePlaneOfSymmetryWithNonCompactFlange(Myielding.Value, Mp, GetMaterialFy(), CompressionSectionModulusy(PositiveMoment), GetFlangeSlendernessLambda(PositiveMoment),
                            GetFlangeSlendernessLambdap(PositiveMoment), GetFlangeSlendernessLambdar(PositiveMoment));
                    case EFlexureSlendernessClassification.ClassSlender:
                        return mDesignCode.NominalFLBForTeesLoadedInThePlaneOfSymmetryWithSlenderFlange(CompressionSectionModulusy(PositiveMoment), GetMaterialE(), mSection.bf, mSection.tf);
                }
                return null;
            }
            return mMember2005.FlangeLocalBucklingy(PositiveMoment, Fcr, Myielding);
        }

        /// <summary>
        /// Always null for a tee, so this limit state never contributes.
        /// </summary>
        public override double? LocalBuckling(bool PositiveMoment, double? Fcr)
        {
            return null;//not applicable for tee
        }

        /// <summary>
        /// Unrotated, the stem bends about x and its critical stress comes from
        /// StemLocalBucklingFcr; rotated, x has no stem check and null is returned.
        /// </summary>
        public override double? StemLocalBucklingFcrx(bool PositiveMoment)
        {
            if (IsGeometricAxisRotated())
            {
                return null;
            }

            return StemLocalBucklingFcr(PositiveMoment);
        }

        /// <summary>
        /// The reverse of StemLocalBucklingFcrx: only a rotated axis gives a y stem critical
        /// stress.
        /// </summary>
        public override double? StemLocalBucklingFcry(bool PositiveMoment)
        {
            if (IsGeometricAxisRotated())
            {
                return StemLocalBucklingFcr(PositiveMoment);
            }
            return null;
        }

        /// <summary>
        /// Returns null when rotated, before Fcr is read, so a null from StemLocalBucklingFcrx in
        /// that case is harmless. When unrotated, Fcr.Value throws InvalidOperationException if Fcr
        /// is null. The nominal strength uses the smaller rr plastic modulus, e.g. 40 out of 50 and
        /// 40.
        /// </summary>
        public override double? NominalStemLocalBucklingx(double? Fcr)
        {
            if (IsGeometricAxisRotated())
            {
                return null;
            }

            return mDesignCode.NominalTeeStemLocalBuckling(Fcr.Value, MathExtensions.MathEx.Min(mSection.SrrPNeg, mSection.SrrPPos));
        }

        /// <summary>
        /// Only computes when rotated, using the smaller tt plastic modulus. Fcr.Value throws if
        /// Fcr is null, so pass the result of StemLocalBucklingFcry for the same axis state.
        /// </summary>
        public override double? NominalStemLocalBucklingy(double? Fcr)
        {
            if (IsGeometricAxisRotated())
            {
                return mDesignCode.NominalTeeStemLocalBuckling(Fcr.Value, MathExtensions.MathEx.Min(mSection.SttPPos, mSection.SttPNeg));
            }
            return null;
        }

        /// <summary>
        /// Shear areas, web slenderness and kv coefficients are forwarded unchanged to the 2005
        /// member.
        /// </summary>
        public override double ShearAreay()
        {
            return mMember2005.ShearAreay();
        }

        public override double ShearAreax()
        {
            return mMember2005.ShearAreax();
        }

        public override double? WebSlendernessy()
        {
            return mMember2005.WebSlendernessy();
        }

        public override double? WebSlendernessx()
        {
            return mMember2005.WebSlendernessx();
        }

        public override double? Kvx()
        {
            return mMember2005.Kvx();
        }

        public override double? Kvy(double WebSlendernessy)
        {
            return mMember2005.Kvy(WebSlendernessy);
        }

        public override bool IsDoublySymmetric()
        {
            return mMember2005.IsDoublySymmetric();
        }

        public override double CompressionFlangeInertia(bool PositiveMoment)
        {
            return mMember2005.CompressionFlangeInertia(PositiveMoment);
        }

        /// <summary>
        /// Y-axis flexure stress and capacity stress are taken from the 2005 member without
        /// axis-rotation handling.
        /// </summary>
        public  override double FlexureStressy(double Momenty)
        {
            return mMember2005.FlexureStressy(Momenty);
        }

        public  override double FlexureCapacityStressy(double Momenty, double Mcy)
        {
           return mMember2005.FlexureCapacityStressy(Momenty, Mcy);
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
        /// Built here rather than forwarded, from the AISC 341-10 code carried by the 2010 design
        /// code, the Tee shape, the wrapped member's MemberType, material E and Fy, Pu and gross
        /// area.
        /// </summary>
        public override CSeismicSectionClassifierAISC341_10 CreateSeismicClassifierAISC341_10(double Pu, bool IsCombinedFlexureAndAxial)
        {
            return new CSeismicSectionClassifierAISC341_10(mDesignCode.DesignCodeAISC341_10,
              SteelSectionsLibrary.EShape.Tee, mMember2005.MemberType, GetMaterialE(),GetMaterialFy(), Pu, mSection.Area, IsCombinedFlexureAndAxial);
        }

        /// <summary>
        /// Two segments are registered whatever element is in compression. The flange uses half its
        /// width, so bf = 10 gives 5, with thickness tf. The stem uses its full depth d and
        /// thickness tw.
        /// </summary>
        public override void AssignSeismicClassificationSectionInformationAISC341_10(CSeismicSectionClassifierAISC341_10 SeismicSectionClassifier, EElementUnderCompression ElementUnderCompression)
        {
            SeismicSectionClassifier.AddSectionSegment(SteelSectionsLibrary.ESegmentType.Flange_Tee, mSection.bf/2, mSection.tf);
            SeismicSectionClassifier.AddSectionSegment(SteelSectionsLibrary.ESegmentType.Stem_Tee, mSection.d, mSection.tw);
        }       

        /// <summary>
        /// The pure, torsional and total shear and normal stress methods below, with the design
        /// stress capacities, are forwarded unchanged, so stress points A, B and C keep their 2005
        /// meaning.
        /// </summary>
        public override double? PureShearStressLocA(double Vr, double Vt)
        {
            return mMember2005.PureShearStressLocA(Vr, Vt);
        }

        public override double? PureShearStressLocB(double Vr, double Vt)
        {
            return mMember2005.PureShearStressLocB(Vr, Vt);
        }
        public override double? PureShearStressLocC(double Vr, double Vt)
        {
            return mMember2005.PureShearStressLocC(Vr, Vt);
        }

        public override double? PureShearStressForTorsionLocA(double? PhiOneDash, double Vr, double Vt, double Ms)
        {
            return mMember2005.PureShearStressForTorsionLocA(PhiOneDash, Vr, Vt, Ms);
        }

        public override double? PureShearStressForTorsionLocB(double? PhiOneDash, double Vr, double Vt, double Ms)
        {
            return mMember2005.PureShearStressForTorsionLocB(PhiOneDash, Vr, Vt, Ms);
        }

        public override double? AxialBendingStress(double Mr, double Mt, double Ps)
        {
            return mMember2005.AxialBendingStress(Mr, Mt, Ps);
        }

        public override double? TotalShearStressA(double? PureShearA, double? WarpShearA, double? WarpShearB, double? PureTorsionShearLocA)
        {
            return mMember2005.TotalShearStressA(PureShearA, WarpShearA, WarpShearB, PureTorsionShearLocA);
        }

        public override double? TotalShearStressB(double? PureShearB, double? WarpShearA, double? WarpShearB, double? PureTorsionShearLocA)
        {
            return mMember2005.TotalShearStressB(PureShearB, WarpShearA, WarpShearB, PureTorsionShearLocA);
        }

        public override double? TotalShearStressC(double? PureShearC, double? PureTorsionShearLocB, double? WarpShearB, double? WarpShearC)
        {
            return mMember2005.TotalShearStressC(PureShearC, PureTorsionShearLocB, WarpShearB, WarpShearC);
        }

        public override double? TotalNormalStressA(double? DirectAxialBendingStress, double? WarpNormalA)
        {
            return mMember2005.TotalNormalStressA(DirectAxialBendingStress, WarpNormalA);
        }

        public override double? DesignShearStressCapacity()
        {
            return mMember2005.DesignShearStressCapacity();
        }

        public override double? DesignNormalStressCapacity()
        {
            return mMember2005.DesignNormalStressCapacity();
        }

        /// <summary>
        /// The three theta derivatives for a station location and torque come from the 2005 member;
        /// this class adds no 2010 torsion behaviour.
        /// </summary>
        public override double? ThetaOneDash(double? DesignStationLocation, Torque torque)
        {
            return mMember2005.ThetaOneDash(DesignStationLocation, torque);
        }

        public override double? ThetaTwoDash(double? DesignStationLocation, Torque torque)
        {
            return mMember2005.ThetaTwoDash(DesignStationLocation, torque);
        }

        public override double? ThetaThreeDash(double? DesignStationLocation, Torque torque)
        {
            return mMember2005.ThetaThreeDash(DesignStationLocation, torque);
        }
        #endregion
    }
}
