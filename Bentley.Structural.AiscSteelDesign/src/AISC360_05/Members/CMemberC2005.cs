using Bentley.Structural.AiscSteelDesign.AISC360_05.Member;
using Bentley.Structural.AiscSteelDesign.AISC360_05.DesignCode;
using Bentley.Structural.AiscSteelDesign.SectionClassifier;
using SteelSectionsLibrary;
using Math = System.Math;

namespace Bentley.Structural.AiscSteelDesign.AISC360_05.Members
{
    /// <summary>
    ///     Implements the <see cref="CMember2005"/> for a C shape section.
    /// </summary>
    internal class CMemberC2005 : CMember2005
    {
        private readonly IDesignCode2005 mDesignCode;
        private readonly ISectionC mSection;

        /// <summary>
        ///     Calculation of Mycx.
        /// </summary>
        private double MycMomentYieldingCompressionx()
        {
            return mDesignCode.MomentAtYieldingOfTheExtremeFiberInCompression(GetMaterialFy(), mSection.SrrPos);
        }

        /// <summary>
        ///     Calculation of Mnx.
        /// </summary>
        private double MpPlasticBendingMomentx()
        {
            return mDesignCode.NominalYieldingForDoublySymmetricIShapedAndChannelsWithCompactSection(GetMaterialFy(),
                mSection.ZrrP);
        }

        /// <summary>
        ///     Calculation of Mny.
        /// </summary>
        private double MpPlasticBendingMomenty()
        {
            // The two minor-axis moduli differ for a channel because its extreme fibres lie at
            // unequal distances. The smaller one is taken, so the farther fibre governs. Example:
            // SttPos = 1.5 and SttNeg = 0.6 use 0.6.
            return mDesignCode.NominalYieldingForIShapedMembersAndChannelsBentAboutMinorAxis(GetMaterialFy(), mSection.Ztt,
                Math.Min(mSection.SttNeg, mSection.SttPos));
        }

        /// <summary>
        ///     Calculation of Rm (Cross-section monosymmetry parameter).
        /// </summary>
        protected override double RmCrossSectionMonosymmetryParameter(bool IsReverseCurvature)
        {
            // Only reverse curvature needs the ratio of one flange's minor-axis inertia to the
            // whole section's. Single curvature keeps the parameter at 1.
            if (IsReverseCurvature)
            {
                var Iyc = mDesignCode.FlangeMomentOfInertiaAboutMinorAxis(mSection.bf, mSection.tf);
                return mDesignCode.CrossSectionMonosymmetryParameterForSinglySymmetricMembersSubjectToReverseCurvature(Iyc,
                    mSection.IttP);
            }
            return 1;
        }

        /// <summary>
        ///     Create Section Classifier for compression element of C Shapes.
        /// </summary>
        protected override CCompressionSectionClassifier CreateCompressionClassifier()
        {
            return new CCompressionSectionClassifier(mDesignCode as IDesignCodeClassification, EShape.Channel, mSection.Area,
                GetMaterialE(), GetMaterialFy(), GetResultCalculator());
        }

        /// <summary>
        ///     Create Section Classifier for flexure element of C Shapes.
        /// </summary>
        protected override CFlexureSectionClassifier CreateFlexureClassifier(bool PositiveMoment)
        {
            return new CFlexureSectionClassifier(mDesignCode as IDesignCodeClassification, EShape.Channel,
                GetMaterialE(), GetMaterialFy(), false, GetResultCalculator());
        }

        public CMemberC2005(IDesignCode2005 DesignCode, ISectionC Section, CMaterial Material, double Length) : base(
            DesignCode, Section, Material, Length)
        {
            // A typed reference to the design code and section is kept here, in addition to what
            // the base receives, so the channel-specific members can be reached.
            mDesignCode = DesignCode;
            mSection = Section;
        }

        /// <summary>
        ///     Assigns the information of compression classification sections.
        /// </summary>
        public override void AssignCompressionClassificationSectionInformation(
            CCompressionSectionClassifier SectionClassifier)
        {
            SectionClassifier.AddCompressionSegment(2,
                ESegmentType.Flange_I_C, mSection.bf, mSection.tf);
            SectionClassifier.AddCompressionSegment(1,
                ESegmentType.Web_I_C, GetClearDepth(), mSection.tw);
        }

        /// <summary>
        ///     Calculates the Slenderness Ratio of Unstiffened Elements in this class.
        /// </summary>
        public override double UnstiffenedElementSlenderness()
        {
            // The full flange width over its thickness is used. A tf of zero makes this infinite
            // rather than throwing.
            return mSection.bf/mSection.tf;
        }

        /// <summary>
        ///     Assigns the information of flexure classification sections.
        /// </summary>
        public override void AssignFlexureClassificationInformation(CFlexureSectionClassifier SectionClassifier,
            bool PositiveMoment)
        {
            // A channel has two flanges of equal bf and tf, so the same flange segment is added
            // once for each flange before the web.
            SectionClassifier.AddFlexureSegment(ESegmentType.Flange_I_C, mSection.bf, mSection.tf);
            SectionClassifier.AddFlexureSegment(ESegmentType.Flange_I_C, mSection.bf, mSection.tf);
            SectionClassifier.AddFlexureSegment(ESegmentType.Web_I_C, GetClearDepth(),
                mSection.tw);
        }

        /// <summary>
        ///     Flag that indicates the section is doubly symmetric.
        /// </summary>
        public override bool IsDoublySymmetric()
        {
            // A channel has a single axis of symmetry, which is why the buckling stress below goes
            // to the singly symmetric formula.
            return false;
        }

        /// <summary>
        ///     Calculates the moment of Inertia of flange.
        /// </summary>
        public override double CompressionFlangeInertia(bool PositiveMoment)
        {
            // This is the inertia of one flange about its own minor axis, tf·bf³/12. Both flanges
            // are equal, so PositiveMoment does not change it. Example: tf = 0.5 and bf = 3 give
            // 0.5·27/12 = 1.125.
            return (mSection.tf*Math.Pow(mSection.bf, 3))/12;
        }

        /// <summary>
        ///     Calculate the Critical Stress of Torsional Buckling or for Flexural-Torsional buckling depending over the kind of
        ///     member.
        /// </summary>
        public override double TorsionalOrFlexuralTorsionalBucklingStress(double Fex, double Fey, double Fez, double H)
        {
            return mDesignCode.FlexuralTorsionalElasticBucklingStressForSinglySymmetricMembers(Fex, Fez, H);
        }

        /// <summary>
        ///     Calculates the Limiting length of LTB for Compresion Doubly Symmetric I shape and Channels.
        /// </summary>
        public override double? LpLimitingLength(bool PositiveMoment, double? Rt)
        {
            // Lp depends only on Fy, E and the minor-axis radius of gyration. PositiveMoment and
            // Rt do not enter, since both flanges are equal.
            return mDesignCode.LpLimitingLengthForDoublySymmetricIShapedAndChannelsCompactSection(GetMaterialFy(),
                GetMaterialE(), mSection.RttP);
        }

        /// <summary>
        ///     Calculates Yielding Nominal Moment for Doubly Symmetric I shaped and Channels, Major Axis.
        /// </summary>
        public override double? MnYieldingx(bool PositiveMoment, double? My)
        {
            // The yielding limit is always the plastic moment, and the My argument is not used.
            return MpPlasticBendingMomentx();
        }

        /// <summary>
        ///     Calculates Yielding Nominal Moment of I-Shaped Members and Channels Bent About Minor Axis.
        /// </summary>
        public override double? MnYieldingy(bool PositiveMoment, double? My)
        {
            return MpPlasticBendingMomenty();
        }

        /// <summary>
        ///     Calculates the Alternative Radius of Gyration.
        /// </summary>
        public override double? RtsEffectiveRadiusOfGyration()
        {
            // rts is taken from Itt, the positive-side major-axis modulus and Cw.
            return mDesignCode.RtsEffectiveRadiusOfGyration(mSection.Itt, mSection.SrrPPos, mSection.Cw);
        }

        /// <summary>
        ///     Calculates Lateral Torsional Buckling Factor.
        /// </summary>
        public override double? CLateralTorsionalBucklingFactor()
        {
            // The channel coefficient depends on Itt, Cw and the distance between flange
            // centroids.
            return mDesignCode.CcoefficientForChannels(mSection.Itt, mSection.Cw, GetDistanceBetweenFlangeCentroids());
        }

        /// <summary>
        ///     Calculates the Limiting Length of the LTB for different kind of sections.
        /// </summary>
        public override double? LrLimitingLength(bool PositiveMoment, double? Rt, double? FL, double? Rts, double? C,
            double? Lp)
        {
            //Lr formula only applies if Lp is less than Lb
            if (MathExtensions.MathEx.IsLessOrEqualThan(Lb(PositiveMoment), Lp.Value))
            {
                // A null Lr is safe because both callers test Lb <= Lp before they read Lr.Value.
                // Lp itself must be non-null, since every caller reads Lp.Value without a check.
                return null;
            }
            return mDesignCode.LrLimitingLengthForDoublySymmetricIShapedAndChannelsCompactSection(GetMaterialFy(),
                GetMaterialE(), mSection.SrrPPos, mSection.J, GetDistanceBetweenFlangeCentroids(), Rts.Value, C.Value);
        }

        /// <summary>
        ///     Calculates the Critical Stress of Lateral Torsional Buckling(LTB).
        /// </summary>
        public override double? LTBFcrCriticalStress(double? Cb, bool PositiveMoment, double? Rt, double? Lp, double? Lr,
            double? Rts, double? C)
        {
            // Because && binds tighter than ||, this test is Lb <= Lp or (Lp < Lb <= Lr), which is
            // simply Lb <= Lr. Fcr is therefore non-null only when Lb > Lr. That is the only zone
            // where LateralTorsionalBucklingx reads Fcr.Value, in its Case C. The ||
            // short-circuits when Lb <= Lp, so Lr.Value is read only once Lb > Lp, which is
            // exactly when LrLimitingLength returned a value.
            if (MathExtensions.MathEx.IsLessOrEqualThan(Lb(PositiveMoment), Lp.Value) ||
                MathExtensions.MathEx.IsLessThan(Lp.Value, Lb(PositiveMoment)) &&
                MathExtensions.MathEx.IsLessOrEqualThan(Lb(PositiveMoment), Lr.Value))
            {
                return null;
            }
            //Critical Stress of LTB  (Applies when is more than Lr)
            return mDesignCode.LTBCriticalStressForDoublySymmetricIShapedAndChannelsCompactSection(GetMaterialE(),
                mSection.SrrPPos, mSection.J, C.Value, GetDistanceBetweenFlangeCentroids(), Rts.Value, Cb.Value,
                Lb(PositiveMoment));
        }

        /// <summary>
        ///     Calculates the Critical Stress of Flange Local Buckling(FLB).
        /// </summary>
        public override double? FLBFcrCriticalStressy(bool PositiveMoment)
        {
            var flangeSlendernessClassification = GetFlangeSlendernessClassification(PositiveMoment);
            // Fcr is produced only for slender flanges. FlangeLocalBucklingy reads Fcr.Value only
            // in its ClassSlender branch, so the null returned below is never dereferenced,
            // provided both calls use the same PositiveMoment.
            if (flangeSlendernessClassification == EFlexureSlendernessClassification.ClassSlender)
            {
                return mDesignCode.FLBCriticalStressForIShapedMembersAndChannelsBentAboutMinorAxisWithSlenderFlanges(
                    GetMaterialE(), mSection.bf, mSection.tf);
            }
            return null;
        }

        /// <summary>
        ///     Calculates the Nominal Moment according with Not Local Buckling, only related in Lateral Torsinal Buckling (LTB).
        /// </summary>
        public override double? LateralTorsionalBucklingx(bool PositiveMoment, double? Cb, double? Lp, double? Lr,
            double? Fcr, double? Rpc, double? Rpg, double? B, double? FL, double? Me, double? My)
        {
            // In this zone lateral-torsional buckling does not limit the moment, so null is
            // returned. This early return also guards the Lr.Value read below, which can be null
            // in exactly this zone.
            if (MathExtensions.MathEx.IsLessOrEqualThan(Lb(PositiveMoment), Lp.Value))
            {
                return null;
            }
            if (MathExtensions.MathEx.IsLessThan(Lp.Value, Lb(PositiveMoment)) &&
                MathExtensions.MathEx.IsLessOrEqualThan(Lb(PositiveMoment), Lr.Value))
            {
                //Case B (Inelastic Lateral Torsional Buckling)
                return mDesignCode.NominalLTBForDoublySymmetricIShapedAndChannelsCompactSectionCaseB(Cb.Value,
                    MpPlasticBendingMomentx(), GetMaterialFy(), mSection.SrrPPos, Lb(PositiveMoment), Lp.Value,
                    Lr.Value);
            }
            //Case C (Elastic Lateral Torsional Buckling, Lb zone 3)
            return mDesignCode.NominalLTBForDoublySymmetricIShapedAndChannelsCompactSectionCaseC(Fcr.Value, mSection.SrrPPos,
                MpPlasticBendingMomentx());
        }

        /// <summary>
        ///     Calculates the Nominal Moment according with Flange Local Buckling (FLB).
        /// </summary>
        public override double? FlangeLocalBucklingy(bool PositiveMoment, double? Fcr, double? Myielding)
        {
            var flangeSlendernessClassification = GetFlangeSlendernessClassification(PositiveMoment);

            switch (flangeSlendernessClassification)
            {
                case EFlexureSlendernessClassification.ClassNonCompact:
                    // This uses the same smaller minor-axis modulus as MpPlasticBendingMomenty, so
                    // the non-compact result is scaled consistently with Mp.
                    return mDesignCode.NominalFLBForIShapedMembersAndChannelsBentAboutMinorAxisWithNonCompactFlanges(
                        MpPlasticBendingMomenty(), GetMaterialFy(), Math.Min(mSection.SttNeg, mSection.SttPos),
                        GetFlangeSlendernessLambda(PositiveMoment), GetFlangeSlendernessLambdap(PositiveMoment),
                        GetFlangeSlendernessLambdar(PositiveMoment));
                case EFlexureSlendernessClassification.ClassSlender:
                    return mDesignCode.NominalFLBForIShapedMembersAndChannelsBentAboutMinorAxisWithSlenderFlanges(Fcr.Value,
                        Math.Min(mSection.SttNeg, mSection.SttPos));
                default:
                    // Compact flanges get no flange local buckling limit, so null is returned. The
                    // non-compact branch needs no Fcr, and only the slender branch reads
                    // Fcr.Value.
                    return null;
            }
        }

        /// <summary>
        ///     Calculates the Slenderness of webs subject to Bending.
        /// </summary>
        /// <remarks>
        ///     Figure F4-2, On the Beams and Girders AISC Steel Manual.
        /// </remarks>
        public override double? WebSlendernessy()
        {
            return mDesignCode.WebSlendernessRatio(GetClearDepth(), mSection.tw);
        }

        /// <summary>
        ///     Calculates Flange Slenderness of C-Shapes.
        /// </summary>
        public override double? WebSlendernessx()
        {
            // The same ratio helper is applied to the flange width and thickness here.
            return mDesignCode.WebSlendernessRatio(mSection.bf, mSection.tf);
        }

        /// <summary>
        ///     Creates the seismic classifier AISC 341-05 (C Shape).
        /// </summary>
        public override CSeismicSectionClassifierAISC341_05 CreateSeismicClassifierAISC341_05(double Pu,
            bool IsCombinedFlexureAndAxial)
        {
            return new CSeismicSectionClassifierAISC341_05(mDesignCode.DesignCodeAISC341_05, EShape.Channel, MemberType,
                GetMaterialE(), GetMaterialFy(), Pu, mSection.Area, IsCombinedFlexureAndAxial);
        }

        /// <summary>
        /// The web is added before the flanges, and a single flange segment stands for both.
        /// </summary>
        public override void AssignSeismicClassificationSectionInformationAISC341_05(
            CSeismicSectionClassifierAISC341_05 SeismicSectionClassifier, EElementUnderCompression ElementUnderCompression)
        {
            //For Web
            SeismicSectionClassifier.AddSectionSegment(ESegmentType.Web_I_C, GetClearDepth(),
                mSection.tw);
            //For Flanges
            SeismicSectionClassifier.AddSectionSegment(ESegmentType.Flange_I_C, mSection.bf, mSection.tf);
        }

        #region "Warp Analysis"

        /// <summary>
        ///     Returns the centroid position of the Y axis of the channel
        /// </summary>
        private double GetChannelCentroidX()
        {
            // The first moment of the web and both flanges is taken about the back of the web,
            // then divided by the section's Area. Example: d = 10, tf = 0.5, tw = 0.25 and bf =
            // 2.5 give 0.28125 + 3.125 = 3.40625. With Area = 4.75 the result is 0.717.
            return ((mSection.d - 2*mSection.tf)*Math.Pow(mSection.tw, 2)/2 + 2*(mSection.bf*mSection.tf*mSection.bf/2))/
                   mSection.Area;
        }

        /// <summary>
        ///     Calculates the Statical Moment of Major Flange (Shape Channel)
        /// </summary>
        private double GetMajorFlangeStaticalMomentShapeChannel()
        {
            // This is one flange's area times the distance from its mid-thickness to the major
            // axis, (d - tf)/2. Example: 2.5·0.5·4.75 = 5.9375.
            return mSection.bf*mSection.tf*(mSection.d - mSection.tf)/2;
        }

        /// <summary>
        ///     Calculates the Statical Moment of Minor Flange (Shape Channel)
        /// </summary>
        private double GetMinorFlangeStaticalMomentShapeChannel()
        {
            // This reduces to tf·(bf - x)², with x the centroid from the back of the web. Example:
            // x = 0.717 gives 0.5·1.783² ≈ 1.59.
            return 2*(mSection.bf - GetChannelCentroidX())*mSection.tf*(mSection.bf - GetChannelCentroidX())/2;
        }

        /// <summary>
        ///     Calculates the Statical Moment of Major Web (Shape Channel)
        /// </summary>
        private double GetMajorWebStaticalMomentShapeChannel()
        {
            // This adds a flange outstand, bf - tw, at (d - tf)/2 to half the web depth, d/2·tw,
            // acting at d/4. Example: 5.34375 + 3.125 = 8.46875.
            return (mSection.bf - mSection.tw)*mSection.tf*((mSection.d - mSection.tf)/2) +
                   mSection.d/2*mSection.tw*(mSection.d/4);
        }

        /// <summary>
        ///     Calculates the Statical Moment of Minor Web (Shape Channel)
        /// </summary>
        private double GetMinorWebStaticalMomentShapeChannel()
        {
            // The web strip, of area tw·d, has its mid-line at x - tw/2 from the minor-axis
            // centroid.
            return (GetChannelCentroidX() - mSection.tw/2)*mSection.tw*mSection.d;
        }

        /// <summary>
        ///     Calculates Warping Static Moment Property E Zero
        /// </summary>
        private double GetWarpingStaticalMomentPropertyEo()
        {
            // u is the flange width measured to the web mid-line, and h is the distance between
            // flange mid-thicknesses. Example: bf = 2.5 and tw = 0.25 give u = 2.375. With d = 10
            // and tf = 0.5, h = 9.5.
            var u = mSection.bf - mSection.tw/2;
            var h = mSection.d - mSection.tf;
            // This is tf·u² / (2·u·tf + h·tw/3), the same as 3·tf·u² / (6·u·tf + h·tw), which is
            // the channel shear-centre distance from the web mid-line. With u = 2.375, h = 9.5, tf
            // = 0.5 and tw = 0.25, it gives 2.8203 / 3.1667 = 0.8906.
            return (mSection.tf*Math.Pow(u, 2))/(2*u*mSection.tf + h*mSection.tw/3);
        }

        /// <summary>
        ///     Calculate Warping Static Moment Property U
        /// </summary>
        private double GetWarpingStaticalMomentPropertyU()
        {
            // This is the flange length beyond the shear centre. With the numbers above, 2.375 -
            // 0.8906 = 1.4844.
            return mSection.bf - mSection.tw/2 - GetWarpingStaticalMomentPropertyEo();
        }

        /// <summary>
        ///     Calculates Warping Static Moment Channel A
        /// </summary>
        public override double? WarpingStaticalMomentA()
        {
            return mDesignCode.CalculateWarpingStaticalMomentChannelA(GetWarpingStaticalMomentPropertyU(), mSection.d,
                mSection.tf);
        }

        /// <summary>
        ///     Calculates Warping Static Moment Channel B
        /// </summary>
        public override double? WarpingStaticalMomentB()
        {
            return mDesignCode.CalculateWarpingStaticalMomentChannelB(GetWarpingStaticalMomentPropertyEo(), mSection.bf,
                mSection.d, mSection.tf, mSection.tw);
        }

        /// <summary>
        ///     Calculates Warping Static Moment Channel C
        /// </summary>
        public override double? WarpingStaticalMomentC()
        {
            // Location C is built from the location-B value, so B is computed first. B's .Value
            // throws if B yields null.
            return mDesignCode.CalculateWarpingStaticalMomentChannelC(WarpingStaticalMomentB().Value,
                GetWarpingStaticalMomentPropertyEo(), mSection.d, mSection.tf, mSection.tw);
        }

        /// <summary>
        ///     Calculates Normalized Warping Function Channel A
        /// </summary>
        public override double? NormalizedWarpingFunctionA()
        {
            return mDesignCode.CalculateNormalizedWarpFunctionChannelA(GetWarpingStaticalMomentPropertyU(), mSection.d,
                mSection.tf);
        }

        /// <summary>
        ///     Calculates Normalized Warping Function Channel B
        /// </summary>
        public override double? NormalizedWarpingFunctionB()
        {
            return mDesignCode.CalculateNormalizedWarpFunctionChannelB(GetWarpingStaticalMomentPropertyEo(), mSection.d,
                mSection.tf);
        }

        /// <summary>
        ///     Calculate Torsional Stiffness
        /// </summary>
        public override double? TorsionalStiffness()
        {
            // Torsional stiffness combines warping (E, Cw) and St. Venant (G, J) terms. Each theta
            // derivative recomputes it rather than caching it.
            return mDesignCode.TorsionalStiffness(GetMaterialE(), GetSectionCw(), GetMaterialG(), GetSectionJ());
        }

        /// <summary>
        ///     Calculates Pure Shear Stress Type A (Channel)
        /// </summary>
        public override double? PureShearStressLocA(double Vr, double Vt)
        {
            return mDesignCode.PureShearStressTypeA(GetMajorFlangeStaticalMomentShapeChannel(),
                GetMinorWebStaticalMomentShapeChannel(), mSection.IrrP, mSection.IttP, mSection.bf, mSection.d, Vr, Vt);
        }

        /// <summary>
        ///     Calculates Pure Shear Stress Type B (Channel)
        /// </summary>
        public override double? PureShearStressLocB(double Vr, double Vt)
        {
            return mDesignCode.PureShearStressTypeA(GetMajorFlangeStaticalMomentShapeChannel(),
                GetMinorWebStaticalMomentShapeChannel(), mSection.IrrP, mSection.IttP, mSection.tw, mSection.tf, Vr, Vt);
        }

        /// <summary>
        ///     Calculates Pure Shear Stress Type C (Channel)
        /// </summary>
        public override double? PureShearStressLocC(double Vr, double Vt)
        {
            return mDesignCode.PureShearStressTypeA(GetMajorWebStaticalMomentShapeChannel(),
                GetMinorWebStaticalMomentShapeChannel(), mSection.IrrP, mSection.IttP, mSection.tw, mSection.d, Vr, Vt);
        }

        /// <summary>
        ///     Calculates Pure Shear Stress Type D (Channel)
        /// </summary>
        public override double? PureShearStressLocD(double Vr, double Vt)
        {
            return mDesignCode.PureShearStressTypeB(GetMajorFlangeStaticalMomentShapeChannel(),
                GetMinorFlangeStaticalMomentShapeChannel(), mSection.IrrP, mSection.IttP, mSection.bf, mSection.tf, Vr, Vt);
        }

        /// <summary>
        ///     Calculates Pure Shear Stress of Torsion in Loc A
        /// </summary>
        public override double? PureShearStressForTorsionLocA(double? PhiOneDash, double Vr, double Vt, double Ms)
        {
            // St. Venant shear at location A is taken with the flange thickness. Vr, Vt and Ms do
            // not enter.
            return mDesignCode.PureShearTorsionShapeIandChannelandTee(PhiOneDash, mSection.tf, GetMaterialG());
        }

        /// <summary>
        ///     Calculates Pure Shear Stress of Torsion in Loc B
        /// </summary>
        public override double? PureShearStressForTorsionLocB(double? PhiOneDash, double Vr, double Vt, double Ms)
        {
            // At location B the web thickness is used instead.
            return mDesignCode.PureShearTorsionShapeIandChannelandTee(PhiOneDash, mSection.tw, GetMaterialG());
        }

        /// <summary>
        ///     Calculates Warping Shear Stress for Torsion in Loc A
        /// </summary>
        public override double? WarpingShearStressForTorsionLocA(double? PhiThreeDash)
        {
            // Locations A and B lie in a flange, so tf is used. Location C, below, lies in the web
            // and uses tw.
            return mDesignCode.WarpingShearTorsion(PhiThreeDash, mSection.tf, WarpingStaticalMomentA().Value,
                GetMaterialE());
        }

        /// <summary>
        ///     Calculates Warping Shear Stress for Torsion in Loc B
        /// </summary>
        public override double? WarpingShearStressForTorsionLocB(double? PhiThreeDash)
        {
            return mDesignCode.WarpingShearTorsion(PhiThreeDash, mSection.tf, WarpingStaticalMomentB().Value,
                GetMaterialE());
        }

        /// <summary>
        ///     Calculates Warping Shear Stress for Torsion in Loc C
        /// </summary>
        public override double? WarpingShearStressForTorsionLocC(double? PhiThreeDash)
        {
            return mDesignCode.WarpingShearTorsion(PhiThreeDash, mSection.tw, WarpingStaticalMomentC().Value,
                GetMaterialE());
        }

        /// <summary>
        ///     Calculates Warping Normal Stress for Torsion in Loc A
        /// </summary>
        public override double? WarpingNormalStressForTorsionLocA(double? PhiTwoDash)
        {
            return mDesignCode.WarpingNormalTorsion(PhiTwoDash, NormalizedWarpingFunctionA().Value, GetMaterialE());
        }

        /// <summary>
        ///     Calculates Warping Normal Stress for Torsion in Loc B
        /// </summary>
        public override double? WarpingNormalStressForTorsionLocB(double? PhiTwoDash)
        {
            return mDesignCode.WarpingNormalTorsion(PhiTwoDash, NormalizedWarpingFunctionB().Value, GetMaterialE());
        }

        /// <summary>
        ///     Calculates  Normal Stress for Axial and Bending (Channel)
        /// </summary>
        public override double? AxialBendingStress(double Mr, double Mt, double Ps)
        {
            return mDesignCode.AxialBendingShapeChannel(mSection.IrrP, mSection.IttP, mSection.d, mSection.bf, mSection.Area, Mr,
                Mt, Ps, GetChannelCentroidX());
        }

        /// <summary>
        ///     Calculates the Total Shear Stress for Loc A (Shape Channel)
        /// </summary>
        public override double? TotalShearStressA(double? PureShearA, double? WarpShearA, double? WarpShearB,
            double? PureTorsionShearLocA)
        {
            return mDesignCode.TotalShearStressShapeChannelLocA(PureShearA, WarpShearB);
        }

        /// <summary>
        ///     Calculates the Total Shear Stress for Loc B (Shape Channel)
        /// </summary>
        public override double? TotalShearStressB(double? PureShearB, double? WarpShearA, double? WarpShearB,
            double? PureTorsionShearLocA)
        {
            return mDesignCode.TotalShearStressShapeChannelLocB(PureShearB, WarpShearB, PureTorsionShearLocA);
        }

        /// <summary>
        ///     Calculates the Total Shear Stress for Loc C (Shape Channel)
        /// </summary>
        public override double? TotalShearStressC(double? PureShearC, double? PureTorsionShearLocB, double? WarpShearB,
            double? WarpShearC)
        {
            return mDesignCode.TotalShearStressShapeChannelLocC(PureShearC, WarpShearC, PureTorsionShearLocB);
        }

        /// <summary>
        ///     Calculates the Total Shear Stress for Loc D (Shape Channel)
        /// </summary>
        public override double? TotalShearStressD(double? PureShearD, double? WarpShearA)
        {
            return mDesignCode.TotalShearStressShapeChannelLocD(PureShearD, WarpShearA);
        }

        /// <summary>
        ///     Calculates the Total Normal Stress for Loc A (Shape Channel)
        /// </summary>
        public override double? TotalNormalStressA(double? DirectAxialBendingStress, double? WarpNormalA)
        {
            return mDesignCode.TotalNormalStressShapeIChannelLocA(DirectAxialBendingStress, WarpNormalA);
        }

        /// <summary>
        ///     Calculates the Total Normal Stress for Loc B (Shape Channel)
        /// </summary>
        public override double? TotalNormalStressB(double? DirectAxialBendingStress, double? WarpNormalB)
        {
            return mDesignCode.TotalNormalStressShapeChannelLocB(DirectAxialBendingStress, WarpNormalB);
        }

        /// <summary>
        ///     Calculates Design Shear Stress Capacity
        /// </summary>
        public override double? DesignShearStressCapacity()
        {
            return mDesignCode.DesignShearStressCapacity(GetMaterialFy());
        }

        /// <summary>
        ///     Calculates Design Normal Stress Capacity
        /// </summary>
        public override double? DesignNormalStressCapacity()
        {
            return mDesignCode.DesignNormalStressCapacity(GetMaterialFy());
        }

        /// <summary>
        ///     Calculate Theta One Dash
        /// </summary>
        public override double? ThetaOneDash(double? DesignStationLocation, Torque torque)
        {
            // The Table C4 case is chosen from both end conditions and the torque type.
            // ThetaTwoDash and ThetaThreeDash repeat the same selection, so all three derivatives
            // for one torque use the same case.
            return mDesignCode.ThetaOneDash(DesignStationLocation, torque, TorsionalStiffness(), Length,
                mDesignCode.CaseNumberTableC4(StartBoundaryCondtion, EndBoundaryCondtion, torque.typeOfTorque),
                StartBoundaryCondtion, EndBoundaryCondtion, GetMaterialG(), GetSectionJ());
        }

        /// <summary>
        ///     Calculate Theta Two Dash
        /// </summary>
        public override double? ThetaTwoDash(double? DesignStationLocation, Torque torque)
        {
            return mDesignCode.ThetaTwoDash(DesignStationLocation, torque, TorsionalStiffness(), Length,
                mDesignCode.CaseNumberTableC4(StartBoundaryCondtion, EndBoundaryCondtion, torque.typeOfTorque),
                StartBoundaryCondtion, EndBoundaryCondtion, GetMaterialG(), GetSectionJ());
        }

        /// <summary>
        ///     Calculate Theta Three Dash
        /// </summary>
        public override double? ThetaThreeDash(double? DesignStationLocation, Torque torque)
        {
            return mDesignCode.ThetaThreeDash(DesignStationLocation, torque, TorsionalStiffness(), Length,
                mDesignCode.CaseNumberTableC4(StartBoundaryCondtion, EndBoundaryCondtion, torque.typeOfTorque),
                StartBoundaryCondtion, EndBoundaryCondtion, GetMaterialG(), GetSectionJ());
        }
        #endregion "Warp Analysis"
    }
}
