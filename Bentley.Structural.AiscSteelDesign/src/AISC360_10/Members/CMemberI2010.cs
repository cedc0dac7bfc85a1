/*
 * Computes AISC 360-10 design quantities for I-shaped members, mostly by passing each request to
 * an embedded AISC 360-05 I-member built from the same design code, section, material and length.
 * The 2010 member does some work itself: it creates its own compression and flexure classifiers,
 * chooses the Rpc web plastification factor from a flange inertia ratio, compares effective
 * lengths, and builds AISC 341-10 seismic classifiers and their section segments from the
 * section's dimensions. Flexure, shear, torsion and AISC 341-05 results otherwise come straight
 * from the 2005 member. UpdateDesignCriteria has to run after criteria or the result calculator
 * change, because the 2005 member keeps its own settings.
 */
using MathExtensions;
using SteelSectionsLibrary;
using Bentley.Structural.AiscSteelDesign.AISC360_05;
using Bentley.Structural.AiscSteelDesign.SectionClassifier;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Members;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Member;

namespace Bentley.Structural.AiscSteelDesign.AISC360_10.Members
{
    /// <summary>
    /// Holds no state of its own besides the three readonly references below, so every delegated
    /// result depends on the 2005 member having been kept in step through UpdateDesignCriteria.
    /// </summary>
    internal class CMemberI2010 : AiscSteelDesign.AISC360_10.Member.CMember2010
    {
        /// <summary>
        /// Kept as the 2010 interface. It is cast with "as" to the classification and 2005
        /// interfaces where those are needed, and that cast yields null if the object does not
        /// implement them.
        /// </summary>
        private readonly AiscSteelDesign.AISC360_10.DesignCode.IDesignCode2010 mDesignCode;
        private readonly ISectionI mSection;
        /// <summary>
        /// Built once in the constructor and never replaced, so the section, material and length it
        /// uses are the ones given at construction.
        /// </summary>
        private readonly CMemberI2005 mMember2005;

        #region Member Section Properties

        /// <summary>
        /// Used only by RpcWebPlastificationFactor to form the inertia ratio. The 2005 member
        /// supplies the value without a moment-sign argument.
        /// </summary>
        private double InertiaCompressionFlange()
        {
            return mMember2005.InertiaCompressionFlange();
        }

        #endregion

        protected override CMember2005 GetMember2005() { return mMember2005; }

        protected override CCompressionSectionClassifier CreateCompressionClassifier()
        {
            return new CCompressionSectionClassifier(mDesignCode as SectionClassifier.IDesignCodeClassification, EShape.I, mSection.Area, GetMaterialE(), GetMaterialFy(), GetResultCalculator());
        }

        protected override CFlexureSectionClassifier CreateFlexureClassifier(bool PositiveMoment)
        {
            // The PositiveMoment argument is not used. The boolean passed here is false, whereas
            // the channel-capped member passes true for the same position.
            return new CFlexureSectionClassifier(mDesignCode as SectionClassifier.IDesignCodeClassification, EShape.I, GetMaterialE(), GetMaterialFy(), false, GetResultCalculator());
        }

        public CMemberI2010(AiscSteelDesign.AISC360_10.DesignCode.IDesignCode2010 DesignCode, ISectionI Section, AiscSteelDesign.CMaterial Material, double Length)
            : base(DesignCode, Section, Material, Length)
        {
            mDesignCode = DesignCode;
            mSection = Section;  
            // The 2010 design code is handed over through an "as" cast to the 2005 interface, so
            // the 2005 member receives null if that interface is not implemented.
            mMember2005 = new AiscSteelDesign.AISC360_05.Members.CMemberI2005(DesignCode as AiscSteelDesign.AISC360_05.DesignCode.IDesignCode2005, Section, Material, Length);
        }
                
        public override void UpdateDesignCriteria()
        {
            // Pushes this member's design criteria into the 2005 member, then shares the result
            // calculator. Skipping this leaves delegated results computed under old settings.
            CopyDesignCriteriaTo(mMember2005);
            mMember2005.ResultCalculator = ResultCalculator;
        }

        #region Axial

        /// <summary>
        /// Section element data for compression classification is supplied entirely by the 2005
        /// member.
        /// </summary>
        public override void AssignCompressionClassificationSectionInformation(SectionClassifier.CCompressionSectionClassifier SectionClassifier)
        {
            mMember2005.AssignCompressionClassificationSectionInformation(SectionClassifier);
        }

        public override double UnstiffenedElementSlenderness()
        {
            return mMember2005.UnstiffenedElementSlenderness();
        }

        #endregion

        #region Flexure

        public override void AssignFlexureClassificationInformation(SectionClassifier.CFlexureSectionClassifier SectionClassifier, bool PositiveMoment)
        {
            mMember2005.AssignFlexureClassificationInformation(SectionClassifier, PositiveMoment);
        }

        public override double? RpcWebPlastificationFactor(bool PositiveMoment)
        {
            // Compares compression-flange inertia with the section's IttP. For example, 40 / 100 =
            // 0.40 is above 0.23, so the 2005 rule is used. A value of 20 / 100 = 0.20, or exactly
            // 0.23, falls through to the case II factor from the 2010 design code.
            if(MathEx.IsGreaterThan(InertiaCompressionFlange() / mSection.IttP, 0.23))
            {
                return mMember2005.RpcWebPlastificationFactor(PositiveMoment);
            }

            // PositiveMoment plays no part in this branch; the design code returns its case II
            // value directly.
            return mDesignCode.RpcWebPlastificationFactorCaseII();
        }

        /// <summary>
        /// The remaining flexure methods pass their inputs straight through. Callers chain them:
        /// Rt, Lp, Lr, Fcr, Rpc and Rpg computed by one method are fed as arguments into the later
        /// strength methods.
        /// </summary>
        public override double? MnYieldingx(bool PositiveMoment, double? My)
        {
            return mMember2005.MnYieldingx(PositiveMoment, My);
        }

        public override double? MnYieldingy(bool PositiveMoment, double? My)
        {
            return mMember2005.MnYieldingy(PositiveMoment, My);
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

        public override double? LateralTorsionalBucklingx(bool PositiveMoment, double? Cb, double? Lp, double? Lr, double? Fcr, double? Rpc, double? Rpg, double? B, double? FL, double? Me, double? My)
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

        public override bool IsTensionFieldActionApplicable()
        {
            return mMember2005.IsTensionFieldActionApplicable();
        }

        /// <summary>
        /// Shear follows the same chain of web slenderness, then kv, then Cv, then tension-field
        /// strength, then design strength, all supplied by the 2005 member.
        /// </summary>
        public override double? Kvy(double WebSlendernessy)
        {
            return mMember2005.Kvy(WebSlendernessy);
        }

        public override double? Cvy(double? kvy, double WebSlendernessy)
        {
            return mMember2005.Cvy(kvy, WebSlendernessy);
        }

        public override double? NominalShearStrengthTensionFieldActiony(double? kvy, double WebSlendernessy, double Cvy)
        {
            return mMember2005.NominalShearStrengthTensionFieldActiony(kvy, WebSlendernessy, Cvy);
        }

        public override double DesignShearStrengthy(double Vny)
        {
            return mMember2005.DesignShearStrengthy(Vny);
        }

        public override bool IsDoublySymmetric()
        {
            return mMember2005.IsDoublySymmetric();
        }

        public override bool IsMinorEffectiveLengthGreaterThanMajorEffectiveLength(double Kx, double Ky, double Lx, double Ly)
        {
            // Returns true when Kx·Lx is less than or equal to Ky·Ly, with equality counting as
            // true. For example, Kx = 1, Lx = 3, Ky = 1, Ly = 6 gives 3 ≤ 6, which is true.
            // Swapping the lengths gives 6 ≤ 3, which is false.
            if (MathEx.IsLessOrEqualThan(Kx * Lx, Ky * Ly))
            {
                return true;
            }

            return false;
        }

        public override double CompressionFlangeInertia(bool PositiveMoment)
        {
            return mMember2005.CompressionFlangeInertia(PositiveMoment);
        }

        #endregion

        #region AISC - 341 - 05

        /// <summary>
        /// The AISC 341-05 classifier and its segments come from the 2005 member, unlike the 341-10
        /// pair below.
        /// </summary>
        public override CSeismicSectionClassifierAISC341_05 CreateSeismicClassifierAISC341_05(double Pu, bool IsCombinedFlexureAndAxial)
        {
            return mMember2005.CreateSeismicClassifierAISC341_05(Pu, IsCombinedFlexureAndAxial);
        }

        public override void AssignSeismicClassificationSectionInformationAISC341_05(CSeismicSectionClassifierAISC341_05 SeismicSectionClassifier, EElementUnderCompression ElementUnderCompression)
        {
            mMember2005.AssignSeismicClassificationSectionInformationAISC341_05(SeismicSectionClassifier, ElementUnderCompression);
        }

        #endregion

        #region AISC - 341 - 10

        public override CSeismicSectionClassifierAISC341_10 CreateSeismicClassifierAISC341_10(double Pu, bool IsCombinedFlexureAndAxial)
        {
            // Takes the 341-10 code from the 2010 design code and the member type from the 2005
            // member, along with E, Fy, the axial force Pu, the section area and the
            // combined-loading flag.
            CSeismicSectionClassifierAISC341_10 SeismicSectionClassifier = new CSeismicSectionClassifierAISC341_10(mDesignCode.DesignCodeAISC341_10, EShape.I, mMember2005.MemberType, GetMaterialE(), GetMaterialFy(), Pu, mSection.Area, IsCombinedFlexureAndAxial);
            return SeismicSectionClassifier;
        }

        public override void AssignSeismicClassificationSectionInformationAISC341_10(CSeismicSectionClassifierAISC341_10 SeismicSectionClassifier, EElementUnderCompression ElementUnderCompression)
        {
            // Adds a flange segment using half the flange width (bf / 2) with tf, then a web
            // segment using the clear depth with tw. ElementUnderCompression is ignored, so both
            // segments are added in every case.
            SeismicSectionClassifier.AddSectionSegment(ESegmentType.Flange_I_C, mSection.bf / 2.0, mSection.tf);
            SeismicSectionClassifier.AddSectionSegment(ESegmentType.Web_I_C, GetClearDepth(), mSection.tw);
        }

        #endregion

        #region Torsion

        /// <summary>
        /// All torsion quantities are delegated. The ThetaOneDash, ThetaTwoDash and ThetaThreeDash
        /// values are computed for a design station location and a Torque, and callers pass them
        /// into the stress methods as their PhiOneDash, PhiTwoDash and PhiThreeDash arguments.
        /// </summary>
        public override double? TorsionalStiffness()
        {
            return mMember2005.TorsionalStiffness();
        }

        public override double? WarpingStaticalMomentA()
        {
            return mMember2005.WarpingStaticalMomentA();
        }

        public override double? NormalizedWarpingFunctionA()
        {
            return mMember2005.NormalizedWarpingFunctionA();
        }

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

        public override double? WarpingShearStressForTorsionLocA(double? PhiThreeDash)
        {
            return mMember2005.WarpingShearStressForTorsionLocA(PhiThreeDash);
        }

        public override double? WarpingNormalStressForTorsionLocA(double? PhiTwoDash)
        {
            return mMember2005.WarpingNormalStressForTorsionLocA(PhiTwoDash);
        }

        public override double? AxialBendingStress(double Mr, double Mt, double Ps)
        {
            return mMember2005.AxialBendingStress(Mr, Mt, Ps);
        }

        /// <summary>
        /// The total stress methods combine stress values computed earlier at locations A, B and C;
        /// the 2005 member decides how they are added.
        /// </summary>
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

        /// <summary>
        /// The design capacities that the total stresses are checked against also come from the
        /// 2005 member.
        /// </summary>
        public override double? DesignShearStressCapacity()
        {
            return mMember2005.DesignShearStressCapacity();
        }

        public override double? DesignNormalStressCapacity()
        {
            return mMember2005.DesignNormalStressCapacity();
        }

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
