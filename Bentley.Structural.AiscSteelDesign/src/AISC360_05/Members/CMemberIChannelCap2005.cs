/*
 * Computes the section-dependent flexural, compression and seismic inputs of an AISC 360-05 steel
 * member whose shape is classified as EShape.IWithChannelCaps. Each override reads plate
 * dimensions from the ISectionIWithChannelCap section and material properties from the base class,
 * then passes them to formula methods on IDesignCode2005. The web slenderness classification for
 * the chosen moment sense picks the design chapter (F4, F5 or F2). That chapter and the flange
 * classification decide which strength formula applies, and methods return null when a limit state
 * does not govern. Several methods take values another method here produces, so those must be
 * computed first: Rt feeds LpLimitingLength and LrLimitingLength, and Lp, Lr and Fcr feed the
 * buckling checks.
 */
using Bentley.Structural.AiscSteelDesign.AISC360_05.DesignCode;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Member;
using Bentley.Structural.AiscSteelDesign.SectionClassifier;
using MathExtensions;
using System;
using SteelSectionsLibrary;

namespace Bentley.Structural.AiscSteelDesign.AISC360_05.Members
{
    internal class CMemberIChannelCap2005 : CMember2005
    {
        #region Private Members

        /// <summary>
        /// Same design code object handed to the base constructor, kept as IDesignCode2005 so the
        /// AISC 360-05 formula methods can be called.
        /// </summary>
        private readonly IDesignCode2005 mDesignCode;
        /// <summary>
        /// Same section handed to the base, kept as ISectionIWithChannelCap so the plate dimensions
        /// (Wd, Wtf, Cd, Ctf and the rest) can be read directly.
        /// </summary>
        private readonly ISectionIWithChannelCap mSection;

        /// <summary>
        /// Plastic moment about x using the compression-side section modulus for the given moment
        /// sense. The double? result always has a value because MpPlasticBendingMomentx returns
        /// double, which is why RpcWebPlastificationFactor can cast it.
        /// </summary>
        private double? MpPlasticBendingMomentCompressionx(bool PositiveMoment)
        {
            return MpPlasticBendingMomentx(CompressionSectionModulusx(PositiveMoment));
        }
        /// <summary>
        /// Yield moment formula with ZrrP and a caller-supplied Sx. MnYieldingx and the
        /// compression-side moment share this formula, each passing its own modulus.
        /// </summary>
        private double MpPlasticBendingMomentx(double Sx)
        {
            return mDesignCode.NominalYieldingForDoublySymmetricIShapedNoCompactAndSinglySymmetricCompactSection(GetMaterialFy(), mSection.ZrrP, Sx);
        }
        /// <summary>
        /// Minor-axis yielding from Ztt and SttPos. The moment sense does not enter, so MnYieldingy
        /// and FlangeLocalBucklingy get the same value for either sign.
        /// </summary>
        private double MpPlasticBendingMomenty()
        {
            return mDesignCode.NominalYieldingForIShapedMembersAndChannelsBentAboutMinorAxis(GetMaterialFy(), mSection.Ztt, mSection.SttPos);
        }
        /// <summary>
        /// Combines Wd, Ctw, Tgc and Wtf. Positive moment subtracts Tgc and an extra Ctw, while
        /// negative moment adds Tgc. Example with Wd = 20, Ctw = 0.5, Tgc = 8, Wtf = 1: negative
        /// gives 10.25 + 8 - 1 = 17.25, and positive gives 10.25 - 8 - 1.5 = 0.75. The result is
        /// multiplied by Wtw in AwTwoTimesWebFlangeRatio and RtEffectiveRadiusOfGyration.
        /// </summary>
        private double DistanceCentroidToInsideFaceCompressionFlange(bool PositiveMoment)
        {
            double res;
            if (!PositiveMoment)
            {
                res = (mSection.Wd + mSection.Ctw) / 2 + mSection.Tgc - mSection.Wtf;
            }
            else
            {
                res = (mSection.Wd + mSection.Ctw) / 2 - mSection.Tgc - (mSection.Wtf + mSection.Ctw);
            }

            return res;
        }

        /// <summary>
        /// Compact and non-compact webs go to F4, slender webs go to F5, and any other
        /// classification falls back to F2. FLBFcrCriticalStressx and FlangeLocalBucklingx branch
        /// on this result.
        /// </summary>
        private EFlexureDesignChapter GetDesignChapter(bool PositiveMoment)
        {
            EFlexureSlendernessClassification WebClassification = GetWebSlendernessClassification(PositiveMoment);

            switch (WebClassification)
            {
                case EFlexureSlendernessClassification.ClassCompact:
                case EFlexureSlendernessClassification.ClassNonCompact:
                    return EFlexureDesignChapter.F4;
                case EFlexureSlendernessClassification.ClassSlender:
                    return EFlexureDesignChapter.F5;
                default:
                    return EFlexureDesignChapter.F2;
            }
        }

        #endregion

        #region Constructor
        /// <summary>
        /// Passes every argument to the base and keeps the design code and section with their
        /// specific types. No calculation happens until a method is called.
        /// </summary>
        public CMemberIChannelCap2005(IDesignCode2005 DesignCode, ISectionIWithChannelCap Section, CMaterial Material, double Length) : base(DesignCode, Section, Material, Length)
        {
            mDesignCode = DesignCode;
            mSection = Section;
        }

        #endregion

        #region Protected Methods
        /// <summary>
        /// Builds the compression classifier from the section area and material E and Fy. The
        /// design code is cast with as, so a code object lacking IDesignCodeClassification arrives
        /// as null.
        /// </summary>
        protected override CCompressionSectionClassifier CreateCompressionClassifier()
        {
            return new CCompressionSectionClassifier(mDesignCode as IDesignCodeClassification, EShape.IWithChannelCaps, mSection.Area, GetMaterialE(), GetMaterialFy(), GetResultCalculator());
        }

        /// <summary>
        /// PositiveMoment is not used, so both senses get the same classifier settings. The
        /// segments are supplied by AssignFlexureClassificationInformation.
        /// </summary>
        protected override CFlexureSectionClassifier CreateFlexureClassifier(bool PositiveMoment)
        {
            return new CFlexureSectionClassifier(mDesignCode as IDesignCodeClassification, EShape.IWithChannelCaps, GetMaterialE(), GetMaterialFy(), true, GetResultCalculator());
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Adds two Flange_I_C and two Web_I_C segments, each as a (width, thickness) pair. The two
        /// Web_I_C lengths subtract twice a plate thickness, e.g. Cd = 12 and Ctf = 0.5 give 11.
        /// PositiveMoment is not used, so both senses get identical segments.
        /// </summary>
        public override void AssignFlexureClassificationInformation(CFlexureSectionClassifier SectionClassifier, bool PositiveMoment)
        {
            SectionClassifier.AddFlexureSegment(ESegmentType.Flange_I_C, mSection.Wbf / 2, mSection.Wtf);
            SectionClassifier.AddFlexureSegment(ESegmentType.Flange_I_C, mSection.Cbf, mSection.Ctf);
            SectionClassifier.AddFlexureSegment(ESegmentType.Web_I_C, mSection.Cd - 2 * mSection.Ctf, mSection.Ctw);
            SectionClassifier.AddFlexureSegment(ESegmentType.Web_I_C, mSection.Wd - 2 * mSection.Wtf, mSection.Wtw);
        }

        /// <summary>
        /// Always starts from Wtf·Wbf³/12, and positive moment adds Ctw·Cd³/12. Example: Wtf = 1,
        /// Wbf = 10 gives 83.33 for negative moment. LTBFcrCriticalStress divides this by IttP to
        /// decide whether J is kept.
        /// </summary>
        public double InertiaCompressionFlange(bool PositiveMoment)
        {
            double Wip = mSection.Wtf * Math.Pow(mSection.Wbf, 3) / 12;
            if (PositiveMoment)
            {
                return Wip + mSection.Ctw * Math.Pow(mSection.Cd, 3) / 12;
            }
            else
            {
                return Wip;
            }
        }

        /// <summary>
        /// Uses the smaller of SrrPPos and SrrPNeg whatever the moment sense, so both senses get
        /// the same yield limit. My is not read.
        /// </summary>
        public override double? MnYieldingx(bool PositiveMoment, double? My)
        {
            return MpPlasticBendingMomentx(Math.Min(mSection.SrrPPos, mSection.SrrPNeg));
        }

        /// <summary>
        /// Same minor-axis value for both senses; My is not read.
        /// </summary>
        public override double? MnYieldingy(bool PositiveMoment, double? My)
        {
            return MpPlasticBendingMomenty();
        }

        /// <summary>
        /// Rpc is built from the compression-side Mp and Myc. A compact web uses the compact
        /// formula, and a non-compact web also needs the web lambda with its lambdap and lambdar
        /// limits. A slender or any other web returns null.
        /// </summary>
        public override double? RpcWebPlastificationFactor(bool PositiveMoment)
        {
            EFlexureSlendernessClassification WebClassification = GetWebSlendernessClassification(PositiveMoment);
            switch (WebClassification)
            {
                case EFlexureSlendernessClassification.ClassCompact:
                    return mDesignCode.RpcCompactWebPlastificationFactor((double)MpPlasticBendingMomentCompressionx(PositiveMoment), MycMomentYieldingCompression(CompressionSectionModulusx(PositiveMoment)));
                case EFlexureSlendernessClassification.ClassNonCompact:
                    return mDesignCode.RpcNonCompactWebPlastificationFactor((double)MpPlasticBendingMomentCompressionx(PositiveMoment), MycMomentYieldingCompression(CompressionSectionModulusx(PositiveMoment)), GetWebSlendernessLambda(PositiveMoment), GetWebSlendernessLambdap(PositiveMoment), GetWebSlendernessLambdar(PositiveMoment));
                default:
                    return null;
            }
        }

        /// <summary>
        /// Rpg is computed only for a slender web. The depth argument 2·(Wd/2 − Wtf) equals Wd −
        /// 2·Wtf, e.g. Wd = 20, Wtf = 1 gives 18.
        /// </summary>
        public override double? RpgWebPlastificationFactor(bool PositiveMoment, double Aw)
        {
            EFlexureSlendernessClassification WebClassification = GetWebSlendernessClassification(PositiveMoment);

            if (WebClassification == EFlexureSlendernessClassification.ClassSlender)
            {
                return mDesignCode.BendingStrengthReductionFactorRpg(GetMaterialFy(), GetMaterialE(), 2 * (mSection.Wd / 2 - mSection.Wtf), mSection.Wtw, Aw);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Uses the larger of SrrPPos and SrrPNeg, so rts has no moment-sense argument and is the
        /// same for both senses.
        /// </summary>
        public override double? RtsEffectiveRadiusOfGyration()
        {
            return mDesignCode.RtsEffectiveRadiusOfGyration(mSection.Itt, Math.Max(mSection.SrrPPos, mSection.SrrPNeg), mSection.Cw);
        }

        /// <summary>
        /// The c value comes from the doubly symmetric I-shape formula. LrLimitingLength in this
        /// class does not read its C argument.
        /// </summary>
        public override double? CLateralTorsionalBucklingFactor()
        {
            return mDesignCode.CcoefficientForDoublySymmetricIShape();
        }

        /// <summary>
        /// FL is computed from Fy and the tension and compression section moduli for the given
        /// sense.
        /// </summary>
        public override double? FLCalculatedStress(bool PositiveMoment)
        {
            return mDesignCode.CalculatedStressFL(GetMaterialFy(), TensionSectionModulus(PositiveMoment), CompressionSectionModulusx(PositiveMoment));
        }

        /// <summary>
        /// Lr is built from FL, E, the compression modulus, J, the flange centroid distance and Rt.
        /// FL and Rt must have values or the casts throw InvalidOperationException. Rts, C and Lp
        /// are ignored.
        /// </summary>
        public override double? LrLimitingLength(bool PositiveMoment, double? Rt, double? FL, double? Rts, double? C, double? Lp)
        {
            return mDesignCode.LrLimitingLengthForOtherIShapedMembers((double)FL, GetMaterialE(), CompressionSectionModulusx(PositiveMoment), mSection.J, GetDistanceBetweenFlangeCentroids(), (double)Rt);
        }

        /// <summary>
        /// Compares the area DistanceCentroidToInsideFaceCompressionFlange × Wtw against a
        /// compression flange area. For positive moment that area is Wbf·Wtf plus both Cbf·Ctf
        /// plates plus (Cd − 2·Ctf)·Ctw, and for negative moment it is only Wbf·Wtf.
        /// </summary>
        public override double? AwTwoTimesWebFlangeRatio(bool PositiveMoment)
        {
            double RectangularAreaCompressionFlange = DistanceCentroidToInsideFaceCompressionFlange(PositiveMoment) * mSection.Wtw;
            double CompressionFlangeArea;

            if (PositiveMoment)
            {
                CompressionFlangeArea = (mSection.Wbf * mSection.Wtf + 2 * mSection.Cbf * mSection.Ctf + (mSection.Cd - 2 * mSection.Ctf) * mSection.Ctw);
            }
            else
            {
                CompressionFlangeArea = (mSection.Wbf * mSection.Wtf);
            }
            return mDesignCode.TwoTimesWebFlangeRatio(RectangularAreaCompressionFlange, CompressionFlangeArea);
        }

        public override double? RtEffectiveRadiusOfGyration(bool PositiveMoment, double? Aw)
        {
            double Rt;
            double Wbfe = DistanceCentroidToInsideFaceCompressionFlange(PositiveMoment);

            if (PositiveMoment)
            {
                Rt = Math.Sqrt(((mSection.Wtf * Math.Pow((mSection.Wbf), (3)) / 12) + ((mSection.Ctw * Math.Pow((mSection.Cd - 2 * mSection.Ctf), 3)) / 12) + 2 * (((mSection.Cbf * Math.Pow(mSection.Ctf, 3) / 12) + (mSection.Cbf * mSection.Ctf) * Math.Pow((0.5 * (mSection.Cd - mSection.Ctf)), 2)))) / (((mSection.Wtf * mSection.Wbf) + (mSection.Ctw * (mSection.Cd - 2 * mSection.Ctf)) + (2 * (mSection.Cbf * mSection.Ctf)) + ((1.0 / 6.0) * Wbfe * mSection.Wtw))));
            }
            else
            {

                double hc = GetClearDepth();
                double hp = GetDistanceBetweenFlangeCentroids();

                Rt = mDesignCode.EffectiveRadiusOfGyrationForIShapesWithRectangularCompressionFlange(mSection.Wbf, mSection.Wd, hc, hp, (double)Aw);

            }
            return Rt;
        }

        /// <summary>
        /// Lp depends only on Fy, E and Rt, and Rt must have a value. The moment sense matters only
        /// through the Rt the caller passes.
        /// </summary>
        public override double? LpLimitingLength(bool PositiveMoment, double? Rt)
        {
            return mDesignCode.LpLimitingLengthForOtherIShapedMembers(GetMaterialFy(), GetMaterialE(), (double)Rt);
        }

        /// <summary>
        /// Returns null when Lb is at or below Lp. Otherwise J is taken as zero when
        /// InertiaCompressionFlange / IttP is at most 0.23: e.g. 20 / 100 = 0.2 gives zero, while
        /// 30 / 100 keeps mSection.J. Rt and Cb must have values, and Lr, Rts and C are not read.
        /// </summary>
        public override double? LTBFcrCriticalStress(double? Cb, bool PositiveMoment, double? Rt, double? Lp, double? Lr, double? Rts, double? C)
        {
            double? CriticalStress;
            if (MathEx.IsLessOrEqualThan(base.Lb(PositiveMoment), (double)Lp))
            {
                return null;
            }
            else
            {
                double JIp;
                if (MathEx.IsLessOrEqualThan(InertiaCompressionFlange(PositiveMoment) / mSection.IttP, 0.23))
                {
                    JIp = 0;
                }
                else
                {
                    JIp = mSection.J;
                }
                CriticalStress = mDesignCode.LTBCriticalStressForOtherIShapedMembers(GetMaterialE(), CompressionSectionModulusx(PositiveMoment), JIp, (double)Rt, GetDistanceBetweenFlangeCentroids(), (double)Cb, base.Lb(PositiveMoment));
            }
            return CriticalStress;
        }

        /// <summary>
        /// Splits the unbraced length into three ranges. Lb ≤ Lp returns null, Lp &lt; Lb ≤ Lr uses
        /// the case B formula with Myc, Rpc, Cb and FL, and Lb &gt; Lr uses case C with Fcr.
        /// Example with Lp = 5, Lr = 15: Lb = 10 takes case B, and Lb = 20 takes case C and needs
        /// Fcr. Every nullable argument read in the chosen branch must have a value.
        /// </summary>
        public override double? LateralTorsionalBucklingx(bool PositiveMoment, double? Cb, double? Lp, double? Lr, double? Fcr, double? Rpc, double? Rpg, double? B, double? FL, double? Me, double? My)
        {
            if (MathEx.IsLessOrEqualThan(Lb(PositiveMoment), (double)Lp))
            {
                return null;
            }
            else if (MathEx.IsLessThan((double)Lp, Lb(PositiveMoment)) && MathEx.IsLessOrEqualThan(Lb(PositiveMoment), (double)Lr))
            {
                return mDesignCode.NominalLTBForOtherIShapedMembersCaseB(MycMomentYieldingCompression(CompressionSectionModulusx(PositiveMoment)), (double)Rpc, (double)Cb, (double)FL, CompressionSectionModulusx(PositiveMoment), Lb(PositiveMoment), (double)Lp, (double)Lr);
            }
            else
            {
                return mDesignCode.NominalLTBForOtherIShapedMembersCaseC((double)Fcr, CompressionSectionModulusx(PositiveMoment), (double)Rpc, MycMomentYieldingCompression(CompressionSectionModulusx(PositiveMoment)));
            }
        }

        /// <summary>
        /// Only chapter F5 produces a value. A non-compact flange uses the flange lambda and its
        /// limits, and a slender flange uses E, Wbf, Wtf and Kc, which must have a value. Every
        /// other combination returns null.
        /// </summary>
        public override double? FLBFcrCriticalStressx(bool PositiveMoment, double? Kc)
        {
            if (GetDesignChapter(PositiveMoment) == EFlexureDesignChapter.F5)
            {
                EFlexureSlendernessClassification FlangeClassification = GetFlangeSlendernessClassification(PositiveMoment);

                switch (FlangeClassification)
                {
                    case EFlexureSlendernessClassification.ClassNonCompact:
                        return mDesignCode.FLBCriticalStressForDoublyAndSinglySymmetricIShapedMembersWithSlenderWebsWithNonCompactFlanges(GetMaterialFy(), GetFlangeSlendernessLambda(PositiveMoment), GetFlangeSlendernessLambdap(PositiveMoment), GetFlangeSlendernessLambdar(PositiveMoment));
                    case EFlexureSlendernessClassification.ClassSlender:
                        return mDesignCode.FLBCriticalStressForDoublyAndSinglySymmetricIShapedMembersWithSlenderWebsWithSlenderFlanges(GetMaterialE(), mSection.Wbf, mSection.Wtf, (double)Kc);
                    default:
                        return null;
                }
            }

            return null;
        }

        /// <summary>
        /// Only a slender flange gets a minor-axis critical stress, computed from E, Wbf and Wtf;
        /// other classes return null. FlangeLocalBucklingy reads the result as its Fcr.
        /// </summary>
        public override double? FLBFcrCriticalStressy(bool PositiveMoment)
        {
            if (GetFlangeSlendernessClassification(PositiveMoment) == EFlexureSlendernessClassification.ClassSlender)
            {
                return mDesignCode.FLBCriticalStressForIShapedMembersAndChannelsBentAboutMinorAxisWithSlenderFlanges(GetMaterialE(), mSection.Wbf, mSection.Wtf);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// kc is produced only for slender flanges, from the clear depth and Wtw; other classes
        /// return null.
        /// </summary>
        public override double? KcCoefficientSlendedUnstiffenedElements(bool PositiveMoment)
        {
            if (GetFlangeSlendernessClassification(PositiveMoment) == EFlexureSlendernessClassification.ClassSlender)
            {
                double clearWeb = GetClearDepth();
                return mDesignCode.CoefficientForSlenderUnstiffenedElementsKc(clearWeb, mSection.Wtw);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// A compact flange returns null before the chapter is checked. Under F4, a non-compact
        /// flange uses Myc, FL, Rpc and the flange lambdas, and any other class takes the slender
        /// branch with Kc. Under F5, the result needs Fcr and Rpg and is null when Fcr is null. F2
        /// gives null.
        /// </summary>
        public override double? FlangeLocalBucklingx(bool PositiveMoment, double? Fcr, double? Kc, double? Rpc, double? Rpg, double? FL, double? Myielding)
        {
            if (GetFlangeSlendernessClassification(PositiveMoment) == EFlexureSlendernessClassification.ClassCompact)
            {
                return null;
            }

            switch (GetDesignChapter(PositiveMoment))
            {
                case EFlexureDesignChapter.F4:
                    if (GetFlangeSlendernessClassification(PositiveMoment) == EFlexureSlendernessClassification.ClassNonCompact)
                    {
                        return mDesignCode.NominalFLBForOtherIShapedMembersWithNonCompactFlanges(MycMomentYieldingCompression(CompressionSectionModulusx(PositiveMoment)), (double)FL, (double)Rpc, CompressionSectionModulusx(PositiveMoment), GetFlangeSlendernessLambda(PositiveMoment), GetFlangeSlendernessLambdap(PositiveMoment), GetFlangeSlendernessLambdar(PositiveMoment));
                    }
                    else // Flange classification is ClassSlender
                    {
                        return mDesignCode.NominalFLBForOtherIShapedMembersWithSlenderFlanges(GetMaterialE(), CompressionSectionModulusx(PositiveMoment), (double)Kc, GetFlangeSlendernessLambda(PositiveMoment));
                    }
                case EFlexureDesignChapter.F5:
                    if (Fcr is double FcrDouble)
                    {
                        return mDesignCode.NominalFLBForDoublyAndSinglySymmetricIShapedMembersWithSlenderWebs(FcrDouble, CompressionSectionModulusx(PositiveMoment), (double)Rpg);
                    }
                    return null;
                default:
                    return null;
            }
        }

        /// <summary>
        /// The non-compact formula uses the minor-axis plastic moment (from Ztt and SttPos)
        /// together with SttNeg. The slender formula uses Fcr, which must have a value. Compact
        /// flanges return null, and Myielding is not read.
        /// </summary>
        public override double? FlangeLocalBucklingy(bool PositiveMoment, double? Fcr, double? Myielding)
        {
            double localMy = MpPlasticBendingMomenty();

            switch (GetFlangeSlendernessClassification(PositiveMoment))
            {
                case EFlexureSlendernessClassification.ClassNonCompact:
                    return mDesignCode.NominalFLBForIShapedMembersAndChannelsBentAboutMinorAxisWithNonCompactFlanges(localMy, GetMaterialFy(), mSection.SttNeg, GetFlangeSlendernessLambda(PositiveMoment), GetFlangeSlendernessLambdap(PositiveMoment), GetFlangeSlendernessLambdar(PositiveMoment));
                case EFlexureSlendernessClassification.ClassSlender:
                    return mDesignCode.NominalFLBForIShapedMembersAndChannelsBentAboutMinorAxisWithSlenderFlanges((double)Fcr, mSection.SttNeg);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Ratio of the clear depth to Wtw.
        /// </summary>
        public override double? WebSlendernessy()
        {
            return mDesignCode.WebSlendernessRatio(GetClearDepth(), mSection.Wtw);
        }
        /// <summary>
        /// Ratio of half of Wbf to Wtf, e.g. Wbf = 10, Wtf = 0.5 gives 10.
        /// </summary>
        public override double? WebSlendernessx()
        {
            return mDesignCode.WebSlendernessRatio(mSection.Wbf / 2, mSection.Wtf);
        }

        /// <summary>
        /// Same ratio as WebSlendernessx, computed here without the design code: (Wbf / 2) / Wtf.
        /// </summary>
        public override double UnstiffenedElementSlenderness()
        {
            return ((mSection.Wbf / 2) / mSection.Wtf);
        }

        /// <summary>
        /// Adds four compression segments in order: Wbf / 2 by Wtf, Wd − 2·Wtf by Wtw, Cbf by Ctf,
        /// and Cd − 2·Ctf by Ctw. The leading integers 4, 1, 2 and 1 are passed as they stand.
        /// </summary>
        public override void AssignCompressionClassificationSectionInformation(CCompressionSectionClassifier SectionClassifier)
        {
            SectionClassifier.AddCompressionSegment(4, ESegmentType.Flange_I_C, mSection.Wbf / 2, mSection.Wtf);
            SectionClassifier.AddCompressionSegment(1, ESegmentType.Web_I_C, mSection.Wd - 2 * mSection.Wtf, mSection.Wtw);
            SectionClassifier.AddCompressionSegment(2, ESegmentType.Flange_I_C, mSection.Cbf, mSection.Ctf);
            SectionClassifier.AddCompressionSegment(1, ESegmentType.Web_I_C, mSection.Cd - 2 * mSection.Ctf, mSection.Ctw);
        }

        /// <summary>
        /// Fex is ignored. The stress uses the singly symmetric formula in Fey, Fez and H, in line
        /// with IsDoublySymmetric returning false.
        /// </summary>
        public override double TorsionalOrFlexuralTorsionalBucklingStress(double Fex, double Fey, double Fez, double H)
        {
            return mDesignCode.FlexuralTorsionalElasticBucklingStressForSinglySymmetricMembers(Fey, Fez, H);
        }

        public override bool IsDoublySymmetric()
        {
            return false;
        }

        /// <summary>
        /// Returns true for both moment senses.
        /// </summary>
        public override bool DoubleAndSingleSymmetricMembersInFlexureAndAxialForceApply(bool PositiveMoment)
        {
            return true;
        }

        /// <summary>
        /// Builds the seismic classifier from the member type, material, axial load Pu and the
        /// section area.
        /// </summary>
        public override CSeismicSectionClassifierAISC341_05 CreateSeismicClassifierAISC341_05(double Pu, bool IsCombinedFlexureAndAxial)
        {
            return new CSeismicSectionClassifierAISC341_05(mDesignCode.DesignCodeAISC341_05, EShape.IWithChannelCaps, MemberType, GetMaterialE(), GetMaterialFy(), Pu, mSection.Area, IsCombinedFlexureAndAxial);
        }

        /// <summary>
        /// The web segment (clear depth by Wtw) is added first in every case. WholeSection and any
        /// unlisted value then add all three Flange_I_C segments, TopElements adds only the Cbf/Ctf
        /// and Cd − 2·Ctf/Ctw segments, and BottomElements adds only the Wbf / 2 by Wtf segment.
        /// </summary>
        public override void AssignSeismicClassificationSectionInformationAISC341_05(CSeismicSectionClassifierAISC341_05 SeismicSectionClassifier, EElementUnderCompression ElementUnderCompression)
        {
            SeismicSectionClassifier.AddSectionSegment(ESegmentType.Web_I_C, GetClearDepth(), mSection.Wtw);
            switch (ElementUnderCompression)
            {
                case EElementUnderCompression.WholeSection:
                    SeismicSectionClassifier.AddSectionSegment(ESegmentType.Flange_I_C, mSection.Cbf, mSection.Ctf);
                    SeismicSectionClassifier.AddSectionSegment(ESegmentType.Flange_I_C, mSection.Cd - 2 * mSection.Ctf, mSection.Ctw);
                    SeismicSectionClassifier.AddSectionSegment(ESegmentType.Flange_I_C, mSection.Wbf / 2, mSection.Wtf);
                    break;
                case EElementUnderCompression.TopElements:
                    SeismicSectionClassifier.AddSectionSegment(ESegmentType.Flange_I_C, mSection.Cbf, mSection.Ctf);
                    SeismicSectionClassifier.AddSectionSegment(ESegmentType.Flange_I_C, mSection.Cd - 2 * mSection.Ctf, mSection.Ctw);
                    break;
                case EElementUnderCompression.BottomElements:
                    SeismicSectionClassifier.AddSectionSegment(ESegmentType.Flange_I_C, mSection.Wbf / 2, mSection.Wtf);
                    break;
                default:
                    SeismicSectionClassifier.AddSectionSegment(ESegmentType.Flange_I_C, mSection.Cbf, mSection.Ctf);
                    SeismicSectionClassifier.AddSectionSegment(ESegmentType.Flange_I_C, mSection.Cd - 2 * mSection.Ctf, mSection.Ctw);
                    SeismicSectionClassifier.AddSectionSegment(ESegmentType.Flange_I_C, mSection.Wbf / 2, mSection.Wtf);
                    break;
            }
        }

        #endregion
    }
}
