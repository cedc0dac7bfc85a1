/*
 * I-shaped member with cover plates for the 2010 edition, built around a 2005-edition member that
 * the constructor creates from the same section, material and length. Nearly all strength, shear
 * and 2005 seismic methods forward unchanged to that inner member, which the base class also
 * classifies through GetMember2005. This class supplies the classifier segments, the
 * effective-length comparison, the Rpc inertia-ratio test and the AISC 341-10 seismic classifier.
 * UpdateDesignCriteria copies this member's criteria and result calculator into the inner member,
 * so delegated results reflect criteria only after it runs.
 */
using Bentley.Structural.AiscSteelDesign.AISC360_05.DesignCode;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Member;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Members;
using Bentley.Structural.AiscSteelDesign.AISC360_10.DesignCode;
using Bentley.Structural.AiscSteelDesign.AISC360_10.Member;
using Bentley.Structural.AiscSteelDesign.SectionClassifier;
using MathExtensions;
using SteelSectionsLibrary;

namespace Bentley.Structural.AiscSteelDesign.AISC360_10.Members
{
    internal class CMemberIWithCoverPlate2010 : CMember2010
    {
        /// <summary>
        /// The same object as the base's design code, kept with its 2010 type for the Rpc case II
        /// value and the 341-10 code component.
        /// </summary>
        readonly IDesignCode2010 mDesignCode;
        /// <summary>
        /// Typed cover-plate section that supplies the flange, web and plate dimensions, the area
        /// and IttP.
        /// </summary>
        readonly ISectionIWithCoverPlates mSection;
        /// <summary>
        /// The inner 2005 member that receives most of the delegated calculations; its criteria are
        /// refreshed by UpdateDesignCriteria.
        /// </summary>
        readonly CMemberIWithCoverPlate2005 mMember2005;

        /// <summary>
        /// Minor-axis moment of inertia of the compression-side elements for the given moment sign,
        /// taken from the inner member. It is the numerator of the Rpc ratio.
        /// </summary>
        double MinorAxisInertiaCompressionFlange(bool PositiveMoment)
        {
            return mMember2005.GetMOIMinorOfCompressionFlangeElements(PositiveMoment);
        }

        #region CMember2010 implementation

        protected override CCompressionSectionClassifier CreateCompressionClassifier()
        {
            // The design code is cast to the classification interface, while the area, E and Fy
            // come from this member.
            return new CCompressionSectionClassifier(mDesignCode as IDesignCodeClassification, EShape.IWithCoverPlates, mSection.Area, GetMaterialE(), GetMaterialFy(), GetResultCalculator());
        }

        protected override CFlexureSectionClassifier CreateFlexureClassifier(bool PositiveMoment)
        {
            // PositiveMoment is not read, so both moment signs get the same classifier settings.
            return new CFlexureSectionClassifier(mDesignCode as IDesignCodeClassification, EShape.IWithCoverPlates, GetMaterialE(), GetMaterialFy(), false, GetResultCalculator());
        }

        public override void AssignCompressionClassificationSectionInformation(CCompressionSectionClassifier SectionClassifier)
        {
            // The flange enters at half its width, bf / 2, with thickness tf. The web uses
            // GetClearDepth() with tw, and each cover plate enters with its own width and
            // thickness.
            SectionClassifier.AddCompressionSegment(4, ESegmentType.Flange_I_C, mSection.bf / 2, mSection.tf);
            SectionClassifier.AddCompressionSegment(1, ESegmentType.Web_I_C, GetClearDepth(), mSection.tw);
            SectionClassifier.AddCompressionSegment(1, ESegmentType.Cover_Plate, mSection.b1, mSection.t1);
            SectionClassifier.AddCompressionSegment(1, ESegmentType.Cover_Plate, mSection.b2, mSection.t2);
        }

        public override double UnstiffenedElementSlenderness()
        {
            // Width-to-thickness ratio taken on half the flange width: for example, bf = 300 and
            // tf = 15 give 150 / 15 = 10.
            return mSection.bf / 2 / mSection.tf;
        }

        public override void AssignFlexureClassificationInformation(CFlexureSectionClassifier SectionClassifier, bool PositiveMoment)
        {
            // The same four segments as the compression classifier are added identically for both
            // moment signs, since PositiveMoment is not read.
            SectionClassifier.AddFlexureSegment(ESegmentType.Flange_I_C, mSection.bf / 2, mSection.tf);
            SectionClassifier.AddFlexureSegment(ESegmentType.Web_I_C, GetClearDepth(), mSection.tw);
            SectionClassifier.AddFlexureSegment(ESegmentType.Cover_Plate, mSection.b1, mSection.t1);
            SectionClassifier.AddFlexureSegment(ESegmentType.Cover_Plate, mSection.b2, mSection.t2);
        }
        #endregion

        #region Constructors

        public CMemberIWithCoverPlate2010(IDesignCode2010 DesignCode, ISectionIWithCoverPlates Section, CMaterial Material, double Length)
            : base(DesignCode, Section, Material, Length)
        {
            this.mDesignCode = DesignCode;
            this.mSection = Section;
            this.mMember2005 = new CMemberIWithCoverPlate2005(mDesignCode as IDesignCode2005, Section, Material, Length);
        }
        #endregion

        #region IMEMBER 2010
        public override void UpdateDesignCriteria()
        {
            // Copies the criteria into the inner member, then shares this member's result
            // calculator so that delegated calculations use the same calculator.
            base.CopyDesignCriteriaTo(mMember2005);
            mMember2005.ResultCalculator = this.ResultCalculator;
        }
        #endregion

        protected override CMember2005 GetMember2005()
        {
            // Gives the base class the inner member, so InitializeClassifiers,
            // CalculateFlexureClassifications and the web, flange and section classifications all
            // run on it.
            return mMember2005;
        }

        #region AISC 360-10 Chapter E - STRENGTH OF NON-SLENDER COMPRESSION MEMBERS

        public override bool IsMinorEffectiveLengthGreaterThanMajorEffectiveLength(double Kx, double Ky, double Lx, double Ly)
        {
            // True when Kx·Lx ≤ Ky·Ly within MathEx tolerance, so equal effective lengths count as
            // true. For example, Kx = Ky = 1, Lx = 6 and Ly = 3 give 6 > 3 and return false.
            if (MathEx.IsLessOrEqualThan(Kx * Lx, Ky * Ly))
            {
                return true;
            }

            return false;
        }

        public override bool IsDoublySymmetric()
        {
            // Forwarded to the inner member; the base Cb calculation branches on this result.
            return mMember2005.IsDoublySymmetric();
        }

        public override double TorsionalOrFlexuralTorsionalBucklingStress(double Fex, double Fey, double Fez, double H)
        {
            return mMember2005.TorsionalOrFlexuralTorsionalBucklingStress(Fex, Fey, Fez, H);
        }
        #endregion

        #region AISC 360-10 SECTION F2 - DOUBLY SYMMETRIC I-SHAPED MEMBERS BENT ABOUT THEIR MAJOR AXIS

        public override double? YieldMomentx()
        {
            return null;
        }

        public override double? MnYieldingx(bool PositiveMoment, double? My)
        {
            // The F2 limit states (yielding, lateral-torsional buckling, flange local buckling,
            // and tension and compression flange yielding) pass their arguments unchanged to the
            // inner member. Intermediate values such as Rt, Lp, Lr and Fcr are used exactly as the
            // caller supplies them.
            return mMember2005.MnYieldingx(PositiveMoment, My);
        }

        public override double? MnYieldingy(bool PositiveMoment, double? My)
        {
            return mMember2005.MnYieldingy(PositiveMoment, My);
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

        public override double? FLCalculatedStress(bool PositiveMoment)
        {
            return mMember2005.FLCalculatedStress(PositiveMoment);
        }

        public override double? RtsEffectiveRadiusOfGyration()
        {
            return mMember2005.RtsEffectiveRadiusOfGyration();
        }

        public override double? CLateralTorsionalBucklingFactor()
        {
            return mMember2005.CLateralTorsionalBucklingFactor();
        }

        public override double? LrLimitingLength(bool PositiveMoment, double? Rt, double? FL, double? Rts, double? C, double? Lp)
        {
            return mMember2005.LrLimitingLength(PositiveMoment, Rt, FL, Rts, C, Lp);
        }

        public override double? RpcWebPlastificationFactor(bool PositiveMoment)
        {
            // The ratio divides the compression-side minor-axis inertia by the section's IttP.
            double InertiaRatio = MinorAxisInertiaCompressionFlange(PositiveMoment) / mSection.IttP;

            // Above 0.23, within MathEx tolerance, the inner member's Rpc is used; at or below
            // 0.23 the design code's case II value applies. For example, 20 / 100 = 0.2 gives case
            // II, while 30 / 100 = 0.3 uses the inner member.
            if (MathEx.IsGreaterThan(InertiaRatio, 0.23))
            {
                return mMember2005.RpcWebPlastificationFactor(PositiveMoment);
            }

            return mDesignCode.RpcWebPlastificationFactorCaseII();
        }

        public override double? RpgWebPlastificationFactor(bool PositiveMoment, double Aw)
        {
            return mMember2005.RpgWebPlastificationFactor(PositiveMoment, Aw);
        }

        public override double? LTBFcrCriticalStress(double? Cb, bool PositiveMoment, double? Rt, double? Lp, double? Lr, double? Rts, double? C)
        {
            return mMember2005.LTBFcrCriticalStress(Cb, PositiveMoment, Rt, Lp, Lr, Rts, C);
        }

        public override double? LateralTorsionalBucklingx(bool PositiveMoment, double? Cb, double? Lp, double? Lr, double? Fcr, double? Rpc, double? Rpg, double? B, double? FL, double? Me, double? My)
        {
            return mMember2005.LateralTorsionalBucklingx(PositiveMoment, Cb, Lp, Lr, Fcr, Rpc, Rpg, B, FL, Me, My);
        }

        public override double? KcCoefficientSlendedUnstiffenedElements(bool PositiveMoment)
        {
            return mMember2005.KcCoefficientSlendedUnstiffenedElements(PositiveMoment);
        }

        public override double? FLBFcrCriticalStressx(bool PositiveMoment, double? Kc)
        {
            return mMember2005.FLBFcrCriticalStressx(PositiveMoment, Kc);
        }

        public override double? FlangeLocalBucklingx(bool PositiveMoment, double? Fcr, double? Kc, double? Rpc, double? Rpg, double? FL, double? Myielding)
        {
            return mMember2005.FlangeLocalBucklingx(PositiveMoment, Fcr, Kc, Rpc, Rpg, FL, Myielding);
        }

        public override double? FLBFcrCriticalStressy(bool PositiveMoment)
        {
            return mMember2005.FLBFcrCriticalStressy(PositiveMoment);
        }

        public override double? FlangeLocalBucklingy(bool PositiveMoment, double? Fcr, double? Myielding)
        {
            return mMember2005.FlangeLocalBucklingy(PositiveMoment, Fcr, Myielding);
        }

        public override double? RptWebPlastificationFactor(bool PositiveMoment)
        {
            return mMember2005.RptWebPlastificationFactor(PositiveMoment);
        }

        public override double? TensionFlangeYielding(bool PositiveMoment, double? Rpt)
        {
            return mMember2005.TensionFlangeYielding(PositiveMoment, Rpt);
        }

        public override double? CompressionFlangeYielding(bool PositiveMoment, double? Rpc, double? Rpg)
        {
            return mMember2005.CompressionFlangeYielding(PositiveMoment, Rpc, Rpg);
        }

        public override double? WebSlendernessy()
        {
            // Web slenderness, tension field action, Cv and the design shear strength are likewise
            // taken from the inner member without change.
            return mMember2005.WebSlendernessy();
        }

        public override double? WebSlendernessx()
        {
            return mMember2005.WebSlendernessx();
        }

        public override bool IsTensionFieldActionApplicable()
        {
            return mMember2005.IsTensionFieldActionApplicable();
        }

        public override double? NominalShearStrengthTensionFieldActiony(double? kvy, double WebSlendernessy, double Cvy)
        {
            return mMember2005.NominalShearStrengthTensionFieldActiony(kvy, WebSlendernessy, Cvy);
        }

        private bool IsConditionForRolledIShapesApplicable()
        {
            return mMember2005.IsCombinedFlexureAndAxialStressInteractionApplicable();
        }

        public override double? Cvy(double? kvy, double WebSlendernessy)
        {
            return mMember2005.Cvy(kvy, WebSlendernessy);
        }

        public override double DesignShearStrengthy(double Vny)
        {
            return mMember2005.DesignShearStrengthy(Vny);
        }
        #endregion

        public override double CompressionFlangeInertia(bool PositiveMoment)
        {
            // Compression flange inertia and the x-axis flexure stresses also come unchanged from
            // the inner member.
            return mMember2005.CompressionFlangeInertia(PositiveMoment);
        }

        public override double FlexureStressx(double Momentx)
        {
            return mMember2005.FlexureStressx(Momentx);
        }

        public override double FlexureCapacityStressx(double Momentx, double Mcx)
        {
            return mMember2005.FlexureCapacityStressx(Momentx, Mcx);
        }

        #region SEISMIC SPECIFICATION MEMBER CATEGORY CHECK - 2005
        public override CSeismicSectionClassifierAISC341_05 CreateSeismicClassifierAISC341_05(double Pu, bool IsCombinedFlexureAndAxial)
        {
            // The AISC 341-05 seismic classifier and its segments come entirely from the inner
            // member.
            return mMember2005.CreateSeismicClassifierAISC341_05(Pu, IsCombinedFlexureAndAxial);
        }

        public override void AssignSeismicClassificationSectionInformationAISC341_05(CSeismicSectionClassifierAISC341_05 SeismicSectionClassifier, EElementUnderCompression ElementUnderCompression)
        {
            mMember2005.AssignSeismicClassificationSectionInformationAISC341_05(SeismicSectionClassifier, ElementUnderCompression);
        }
        #endregion

        #region SEISMIC SPECIFICATION MEMBER CATEGORY CHECK - 2010
        public override CSeismicSectionClassifierAISC341_10 CreateSeismicClassifierAISC341_10(double Pu, bool IsCombinedFlexureAndAxial)
        {
            // Builds the 341-10 classifier from the design code's 341-10 component, the inner
            // member's MemberType, this member's E and Fy, the axial load Pu, the section area and
            // the combined-load flag chosen from the element under compression.
            return new CSeismicSectionClassifierAISC341_10(mDesignCode.DesignCodeAISC341_10, EShape.IWithCoverPlates, mMember2005.MemberType, GetMaterialE(), GetMaterialFy(),
                                                           Pu, mSection.Area, IsCombinedFlexureAndAxial);
        }

        public override void AssignSeismicClassificationSectionInformationAISC341_10(CSeismicSectionClassifierAISC341_10 SeismicSectionClassifier, EElementUnderCompression ElementUnderCompression)
        {
            // Adds the flange with width bf and thickness tf, the web with GetClearDepth() and tw,
            // and both cover plates. ElementUnderCompression is not read, so the same segments go
            // in for every case and only the combined-load flag chosen earlier differs.
            SeismicSectionClassifier.AddSectionSegment(ESegmentType.Flange_I_C, mSection.bf, mSection.tf);
            SeismicSectionClassifier.AddSectionSegment(ESegmentType.Web_I_C, GetClearDepth(), mSection.tw);
            SeismicSectionClassifier.AddSectionSegment(ESegmentType.Cover_Plate, mSection.b1, mSection.t1);
            SeismicSectionClassifier.AddSectionSegment(ESegmentType.Cover_Plate, mSection.b2, mSection.t2);
        }
        #endregion
    }
}
