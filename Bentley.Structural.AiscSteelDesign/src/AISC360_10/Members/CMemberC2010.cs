/*
 * Models a channel-shaped steel member for the newer design code by wrapping an equivalent
 * CMemberC2005 built from the same code, section, material and length, and forwarding most
 * strength, slenderness, torsion and stress calculations to it. The base class reaches that
 * wrapped member through GetMember2005. UpdateDesignCriteria keeps its criteria and result
 * calculator in step with this member, so it has to run after either changes and before results
 * are requested. The classifier factories and the AISC 341-10 seismic classification are built
 * here instead, from the channel dimensions, material values from the base class and the code
 * object held in mDesignCode.
 */
using Bentley.Structural.AiscSteelDesign.AISC360_05.DesignCode;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Member;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Members;
using Bentley.Structural.AiscSteelDesign.AISC360_10.DesignCode;
using Bentley.Structural.AiscSteelDesign.AISC360_10.Member;
using Bentley.Structural.AiscSteelDesign.SectionClassifier;
using SteelSectionsLibrary;

namespace Bentley.Structural.AiscSteelDesign.AISC360_10.Members
{
    internal class CMemberC2010 : CMember2010
    {
        #region Private Members

        /// <summary>
        /// Kept with its 2010 interface type so the seismic factory can read DesignCodeAISC341_10;
        /// elsewhere it is cast with as, which yields null when the object lacks the target
        /// interface.
        /// </summary>
        private readonly IDesignCode2010 mDesignCode;
        /// <summary>
        /// The channel dimensions read directly in this class: Area for the classifiers and seismic
        /// factory, and tw, bf and tf for the seismic segments.
        /// </summary>
        private readonly ISectionC mSection;
        /// <summary>
        /// Created once in the constructor and never replaced; every delegated result depends on
        /// its state, which only UpdateDesignCriteria refreshes.
        /// </summary>
        private readonly CMemberC2005 mMember2005;

        #endregion

        #region Protected Methods

        /// <summary>
        /// Returns the same wrapped instance on every call, so state set on it through the base
        /// class is seen by all delegated methods here.
        /// </summary>
        protected override CMember2005 GetMember2005()
        {
            return mMember2005;
        }

        protected override CCompressionSectionClassifier CreateCompressionClassifier()
        {
            // Channel shape, gross area, and the modulus and yield stress from the base class; the
            // segment data is supplied through AssignCompressionClassificationSectionInformation,
            // which the wrapped member handles.
            return new CCompressionSectionClassifier(this.mDesignCode as IDesignCodeClassification, EShape.Channel,
                this.mSection.Area,
                this.GetMaterialE(), this.GetMaterialFy(), this.GetResultCalculator());
        }

        protected override CFlexureSectionClassifier CreateFlexureClassifier(bool PositiveMoment)
        {
            // Takes no area, unlike the compression classifier; segment data for it is added
            // through AssignFlexureClassificationInformation.
            return new CFlexureSectionClassifier(this.mDesignCode as IDesignCodeClassification
                , EShape.Channel, this.GetMaterialE(), this.GetMaterialFy(), true, this.GetResultCalculator());
        }

        #endregion

        #region Constructor

        /// <summary>
        /// The base constructor and the wrapped member receive the same section, material and
        /// length, so both describe one physical member; the wrapped member gets the code cast to
        /// IDesignCode2005.
        /// </summary>
        public CMemberC2010(IDesignCode2010 DesignCode, ISectionC Section, CMaterial Material, double Length)
            : base(DesignCode, Section, Material, Length)
        {
            this.mDesignCode = DesignCode;
            this.mSection = Section;

            // Built after mDesignCode is assigned because it reads that field for the cast.
            this.mMember2005 = new CMemberC2005(this.mDesignCode as IDesignCode2005, Section, Material, Length);
        }

        #endregion

        #region Overridden Public Methods

        /// <summary>
        /// Copies criteria first, then hands over this member's result calculator; skipping this
        /// leaves the wrapped member computing with whatever it held from construction or an
        /// earlier update.
        /// </summary>
        public override void UpdateDesignCriteria()
        {
            this.CopyDesignCriteriaTo(this.mMember2005);
            this.mMember2005.ResultCalculator = this.ResultCalculator;
        }

        public override void AssignFlexureClassificationInformation(CFlexureSectionClassifier SectionClassifier,
                                                                    bool PositiveMoment)
        {
            this.mMember2005.AssignFlexureClassificationInformation(SectionClassifier, PositiveMoment);
        }

        public override void AssignCompressionClassificationSectionInformation(
            CCompressionSectionClassifier SectionClassifier)
        {
            this.mMember2005.AssignCompressionClassificationSectionInformation(SectionClassifier);
        }

        //Specification
        public override double UnstiffenedElementSlenderness()
        {
            return this.mMember2005.UnstiffenedElementSlenderness();
        }

        //Specification
        public override bool IsDoublySymmetric()
        {
            return this.mMember2005.IsDoublySymmetric();
        }

        //Section F2
        public override double CompressionFlangeInertia(bool PositiveMoment)
        {
            return this.mMember2005.CompressionFlangeInertia(PositiveMoment);
        }

        public override double TorsionalOrFlexuralTorsionalBucklingStress(double Fex, double Fey, double Fez, double H)
        {
            // Takes the elastic buckling stresses Fex, Fey, Fez and the constant H, all computed
            // by the caller, and returns the wrapped member's result unchanged.
            return this.mMember2005.TorsionalOrFlexuralTorsionalBucklingStress(Fex, Fey, Fez, H);
        }

        //F3.3-limiting
        public override double? LpLimitingLength(bool PositiveMoment, double? Rt)
        {
            // Lp is an input to LrLimitingLength, LTBFcrCriticalStress and
            // LateralTorsionalBucklingx, so callers compute it before those; nullable inputs and
            // results pass through untouched.
            return this.mMember2005.LpLimitingLength(PositiveMoment, Rt);
        }

        public override double? MnYieldingx(bool PositiveMoment, double? My)
        {
            // Nominal yielding moment about x from the supplied My; a null My is forwarded as null
            // rather than replaced.
            return this.mMember2005.MnYieldingx(PositiveMoment, My);
        }

        public override double? MnYieldingy(bool PositiveMoment, double? My)
        {
            return this.mMember2005.MnYieldingy(PositiveMoment, My);
        }

        //F2 - Equation A - F2 - 7     
        public override double? RtsEffectiveRadiusOfGyration()
        {
            // Rts is passed on as an argument to both LrLimitingLength and LTBFcrCriticalStress.
            return this.mMember2005.RtsEffectiveRadiusOfGyration();
        }

        //F2.2-F2.5
        public override double? CLateralTorsionalBucklingFactor()
        {
            // C feeds the same two calls as Rts.
            return this.mMember2005.CLateralTorsionalBucklingFactor();
        }

        //Limiting Length for inelastic lateral buckling
        public override double? LrLimitingLength(bool PositiveMoment, double? Rt, double? FL, double? Rts, double? C,
                                                 double? Lp)
        {
            // Needs Lp from LpLimitingLength plus Rts and C from the two methods above, so it
            // comes after all three.
            return this.mMember2005.LrLimitingLength(PositiveMoment, Rt, FL, Rts, C, Lp);
        }

        //F2 - Critical Stress for the limit states of Lateral-Torsional Buckling           
        public override double? LTBFcrCriticalStress(double? Cb, bool PositiveMoment, double? Rt, double? Lp,
                                                     double? Lr, double? Rts, double? C)
        {
            // The Fcr returned here is what LateralTorsionalBucklingx later takes as its Fcr
            // argument, together with the same Lp and Lr.
            return this.mMember2005.LTBFcrCriticalStress(Cb, PositiveMoment, Rt, Lp, Lr, Rts, C);
        }

        //Section F3-2
        public override double? FLBFcrCriticalStressy(bool PositiveMoment)
        {
            // Its result is the Fcr that FlangeLocalBucklingy consumes along with the yielding
            // moment.
            return this.mMember2005.FLBFcrCriticalStressy(PositiveMoment);
        }

        //F2.1-F2.5,F3-1 
        public override double? LateralTorsionalBucklingx(bool PositiveMoment, double? Cb, double? Lp, double? Lr,
                                                          double? Fcr, double? Rpc, double? Rpg, double? B, double? FL,
                                                          double? Me, double? My)
        {
            // Combines eleven values produced by earlier calls in this chain; each is forwarded to
            // the wrapped member in the same order.
            return this.mMember2005.LateralTorsionalBucklingx(PositiveMoment, Cb, Lp, Lr, Fcr, Rpc, Rpg, B, FL, Me, My);
        }

        //F3.2-F3.3
        public override double? FlangeLocalBucklingy(bool PositiveMoment, double? Fcr, double? Myielding)
        {
            return this.mMember2005.FlangeLocalBucklingy(PositiveMoment, Fcr, Myielding);
        }

        //E7-E9
        public override double? WebSlendernessy()
        {
            // Web slenderness for the y and x directions is taken from the wrapped member.
            return this.mMember2005.WebSlendernessy();
        }

        public override double? WebSlendernessx()
        {
            return this.mMember2005.WebSlendernessx();
        }

        public override CSeismicSectionClassifierAISC341_05 CreateSeismicClassifierAISC341_05(double Pu,
                                                                                              bool
                                                                                                  IsCombinedFlexureAndAxial)
        {
            // The AISC 341-05 seismic classifier comes wholly from the wrapped member, unlike the
            // 341-10 factory below.
            return this.mMember2005.CreateSeismicClassifierAISC341_05(Pu, IsCombinedFlexureAndAxial);
        }

        public override void AssignSeismicClassificationSectionInformationAISC341_05(
            CSeismicSectionClassifierAISC341_05 SeismicSectionClassifier,
            EElementUnderCompression ElementUnderCompression)
        {
            this.mMember2005.AssignSeismicClassificationSectionInformationAISC341_05(SeismicSectionClassifier,
                                                                                     ElementUnderCompression);
        }

        public override CSeismicSectionClassifierAISC341_10 CreateSeismicClassifierAISC341_10(double Pu,
                                                                                              bool
                                                                                                  IsCombinedFlexureAndAxial)
        {
            // Built here rather than delegated, from the 341-10 code on mDesignCode, the member
            // type stored on the wrapped member, base-class material values, the axial load Pu and
            // the gross area.
            return new CSeismicSectionClassifierAISC341_10(this.mDesignCode.DesignCodeAISC341_10
                , EShape.Channel, this.mMember2005.MemberType, this.GetMaterialE(), this.GetMaterialFy(), Pu,
                this.mSection.Area, IsCombinedFlexureAndAxial);
        }

        public override void AssignSeismicClassificationSectionInformationAISC341_10(
            CSeismicSectionClassifierAISC341_10 SeismicSectionClassifier,
            EElementUnderCompression ElementUnderCompression)
        {
            // Adds two segments: the web with clear depth from the base class and thickness tw,
            // then a flange of width bf and thickness tf; the classifier judges the section from
            // these.
            SeismicSectionClassifier.AddSectionSegment(ESegmentType.Web_I_C, base.GetClearDepth(), mSection.tw);
            SeismicSectionClassifier.AddSectionSegment(ESegmentType.Flange_I_C, mSection.bf, mSection.tf);
        }

        public override double? TorsionalStiffness()
        {
            return this.mMember2005.TorsionalStiffness();
        }

        /// <summary>
        /// Evaluates the warping statical moment at point 1
        /// </summary>
        public override double? WarpingStaticalMomentA()
        {
            return this.mMember2005.WarpingStaticalMomentA();
        }

        /// <summary>
        /// Evaluates the warping statical moment at point 2
        /// </summary>
        public override double? WarpingStaticalMomentB()
        {
            return this.mMember2005.WarpingStaticalMomentB();
        }

        /// <summary>
        /// Evaluates the warping statical moment at point 3
        /// </summary>
        public override double? WarpingStaticalMomentC()
        {
            return this.mMember2005.WarpingStaticalMomentC();
        }

        public override double? NormalizedWarpingFunctionA()
        {
            return this.mMember2005.NormalizedWarpingFunctionA();
        }

        public override double? NormalizedWarpingFunctionB()
        {
            return this.mMember2005.NormalizedWarpingFunctionB();
        }

        public override double? PureShearStressLocA(double Vr, double Vt)
        {
            // Pure shear from the two shear forces Vr and Vt is evaluated at four locations, A to
            // D, whose results the TotalShearStress methods take as PureShearA to PureShearD.
            return this.mMember2005.PureShearStressLocA(Vr, Vt);
        }

        public override double? PureShearStressLocB(double Vr, double Vt)
        {
            return this.mMember2005.PureShearStressLocB(Vr, Vt);
        }

        public override double? PureShearStressLocC(double Vr, double Vt)
        {
            return this.mMember2005.PureShearStressLocC(Vr, Vt);
        }

        public override double? PureShearStressLocD(double Vr, double Vt)
        {
            return this.mMember2005.PureShearStressLocD(Vr, Vt);
        }

        public override double? PureShearStressForTorsionLocA(double? PhiOneDash, double Vr, double Vt, double Ms)
        {
            // The result at A is passed as PureTorsionShearLocA to TotalShearStressA and B; the
            // one at B goes to TotalShearStressC.
            return this.mMember2005.PureShearStressForTorsionLocA(PhiOneDash, Vr, Vt, Ms);
        }

        public override double? PureShearStressForTorsionLocB(double? PhiOneDash, double Vr, double Vt, double Ms)
        {
            return this.mMember2005.PureShearStressForTorsionLocB(PhiOneDash, Vr, Vt, Ms);
        }

        public override double? WarpingShearStressForTorsionLocA(double? PhiThreeDash)
        {
            // Warping shear is provided at three locations, A to C, each from the PhiThreeDash
            // value supplied by the caller.
            return this.mMember2005.WarpingShearStressForTorsionLocA(PhiThreeDash);
        }

        public override double? WarpingShearStressForTorsionLocB(double? PhiThreeDash)
        {
            return this.mMember2005.WarpingShearStressForTorsionLocB(PhiThreeDash);
        }

        public override double? WarpingShearStressForTorsionLocC(double? PhiThreeDash)
        {
            return this.mMember2005.WarpingShearStressForTorsionLocC(PhiThreeDash);
        }

        public override double? WarpingNormalStressForTorsionLocA(double? PhiTwoDash)
        {
            // Warping normal stress exists for two locations, A and B, matching the two
            // TotalNormalStress methods.
            return this.mMember2005.WarpingNormalStressForTorsionLocA(PhiTwoDash);
        }

        public override double? WarpingNormalStressForTorsionLocB(double? PhiTwoDash)
        {
            return this.mMember2005.WarpingNormalStressForTorsionLocB(PhiTwoDash);
        }

        public override double? AxialBendingStress(double Mr, double Mt, double Ps)
        {
            // Its result is the DirectAxialBendingStress argument of TotalNormalStressA and B.
            return mMember2005.AxialBendingStress(Mr, Mt, Ps);
        }

        public override double? TotalShearStressA(double? PureShearA, double? WarpShearA, double? WarpShearB,
                                                  double? PureTorsionShearLocA)
        {
            // Location A combines its pure shear with warping shear at A and B and the
            // pure-torsion shear at A.
            return this.mMember2005.TotalShearStressA(PureShearA, WarpShearA, WarpShearB, PureTorsionShearLocA);
        }

        public override double? TotalShearStressB(double? PureShearB, double? WarpShearA, double? WarpShearB,
                                                  double? PureTorsionShearLocA)
        {
            return this.mMember2005.TotalShearStressB(PureShearB, WarpShearA, WarpShearB, PureTorsionShearLocA);
        }

        public override double? TotalShearStressC(double? PureShearC, double? PureTorsionShearLocB, double? WarpShearB,
                                                  double? WarpShearC)
        {
            // Location C pairs the pure-torsion shear at B with warping shear at B and C.
            return this.mMember2005.TotalShearStressC(PureShearC, PureTorsionShearLocB, WarpShearB, WarpShearC);
        }

        public override double? TotalShearStressD(double? PureShearD, double? WarpShearA)
        {
            // Location D takes only two inputs: its own pure shear and warping shear at A.
            return this.mMember2005.TotalShearStressD(PureShearD, WarpShearA);
        }
        public override double? TotalNormalStressA(double? DirectAxialBendingStress, double? WarpNormalA)
        {
            return this.mMember2005.TotalNormalStressA(DirectAxialBendingStress, WarpNormalA);
        }

        public override double? TotalNormalStressB(double? DirectAxialBendingStress, double? WarpNormalB)
        {
            return this.mMember2005.TotalNormalStressB(DirectAxialBendingStress, WarpNormalB);
        }

        public override double? DesignShearStressCapacity()
        {
            // Shear and normal stress capacities come from the wrapped member; a null there is
            // returned as null.
            return this.mMember2005.DesignShearStressCapacity();
        }

        public override double? DesignNormalStressCapacity()
        {
            return this.mMember2005.DesignNormalStressCapacity();
        }

        public override double? ThetaOneDash(double? DesignStationLocation, Torque torque)
        {
            // Each Theta method takes a design station location and a Torque and returns the
            // wrapped member's value, null included.
            return this.mMember2005.ThetaOneDash(DesignStationLocation, torque);
        }

        public override double? ThetaTwoDash(double? DesignStationLocation, Torque torque)
        {
            return this.mMember2005.ThetaTwoDash(DesignStationLocation, torque);
        }

        public override double? ThetaThreeDash(double? DesignStationLocation, Torque torque)
        {
            return this.mMember2005.ThetaThreeDash(DesignStationLocation, torque);
        }

        #endregion
    }
}
