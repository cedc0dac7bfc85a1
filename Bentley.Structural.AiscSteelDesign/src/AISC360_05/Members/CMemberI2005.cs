/*
 * Supplies the I-shaped member case for a design-code check. It turns the section dimensions into
 * the inputs and capacities that mDesignCode computes, covering flexure, shear, seismic
 * classification and torsional stresses. Most flexure methods first call DesignChapter to pick a
 * branch from the web and flange slenderness classes, and return null when their formula does not
 * apply. Many take the results of earlier ones as arguments (Aw → Rt → Lp → Lr → Fcr → nominal
 * strength), so the caller must run them in that order. Any argument read with .Value in the
 * chosen branch must be non-null.
 */
using Bentley.Structural.AiscSteelDesign.AISC360_05.DesignCode;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Member;
using Bentley.Structural.AiscSteelDesign.SectionClassifier;
using MathExtensions;
using SteelSectionsLibrary;
using System;
using System.Linq;

namespace Bentley.Structural.AiscSteelDesign.AISC360_05.Members
{
    /// <summary>
    /// Pairs the I-section geometry with the 2005 design-code interface. Every capacity formula is
    /// delegated to mDesignCode; this class only picks which formula to call and with which section
    /// values.
    /// </summary>
    internal class CMemberI2005 : CMember2005
    {
        /// <summary>
        /// Kept as the specific IDesignCode2005 type because the base constructor receives it only
        /// as a more general argument. Every formula call in this class goes through this field.
        /// </summary>
        readonly IDesignCode2005 mDesignCode;
        /// <summary>
        /// Read by nearly every method for the section values (d, bf, tf, tw, moduli and inertias).
        /// It is set once in the constructor and never reassigned.
        /// </summary>
        readonly ISectionI mSection;

        /// <summary>
        /// Shared gate for the shear methods Kvy, Cvy and DesignShearStrengthy, so all three switch
        /// together to the rolled-shape path. It calls WebSlendernessy().Value, so it assumes
        /// WebSlendernessRatio returns a value.
        /// </summary>
        private bool IsConditionForRolledIShapesApplicable()
        {
            return mDesignCode.ApplyShearStrengthForRolledIShapes(WebSlendernessy().Value,
                                                                GetMaterialFy(),
                                                                GetMaterialE());
        }

        /// <summary>
        /// Plastic major-axis moment chosen by design chapter: F2 and F3 share one formula, and F4
        /// also passes SrrPos. F5 yields null. Callers only use .Value on this result inside F2, F3
        /// or F4 branches, where it is never null.
        /// </summary>
        private double? MpPlasticBendingMomentx(bool PositiveMoment)
        {
            EFlexureDesignChapter designChapter = DesignChapter(PositiveMoment);
            switch (designChapter)
            {
                case EFlexureDesignChapter.F2:
                case EFlexureDesignChapter.F3:
                    return mDesignCode.NominalYieldingForDoublySymmetricIShapedAndChannelsWithCompactSection(GetMaterialFy(),
                                                                                                            mSection.ZrrP);
                case EFlexureDesignChapter.F4:
                    return mDesignCode.NominalYieldingForDoublySymmetricIShapedNoCompactAndSinglySymmetricCompactSection(GetMaterialFy(),
                                                                                                                        mSection.ZrrP,
                                                                                                                        mSection.SrrPos);
            }
            return null;
        }

        /// <summary>
        /// Minor-axis plastic moment. Unlike the major-axis version, it has no chapter split, so it
        /// always returns a value.
        /// </summary>
        private double MpPlasticBendingMomenty()
        {
            return mDesignCode.NominalYieldingForIShapedMembersAndChannelsBentAboutMinorAxis(GetMaterialFy(),
                                                                                                 mSection.Ztt,
                                                                                                 mSection.SttPos);
        }

        /// <summary>
        /// Yield moment on the tension side, taken from SrrPos. It is used only by the Rpt factor
        /// under chapter F4.
        /// </summary>
        private double MytMomentYieldingTensionx()
        {
            return mDesignCode.TensionYieldMoment(GetMaterialFy(), mSection.SrrPos);
        }

        /// <summary>
        /// Maps the classifications to a chapter. A compact web with a compact flange gives F2, a
        /// compact web with a noncompact or slender flange gives F3, a noncompact web gives F4
        /// whatever the flange class, and a slender web gives F5. Example: noncompact web with
        /// slender flange → F4. It is recomputed on each call, and nearly every flexure method
        /// relies on it.
        /// </summary>
        private EFlexureDesignChapter DesignChapter(bool PositiveMoment)
        {
            EFlexureSlendernessClassification webSlendernessClassification = GetWebSlendernessClassification(PositiveMoment);
            switch (webSlendernessClassification)
            {
                case EFlexureSlendernessClassification.ClassCompact:
                    EFlexureSlendernessClassification flangeSlendernessClassification = GetFlangeSlendernessClassification(PositiveMoment);
                    switch (flangeSlendernessClassification)
                    {
                        case EFlexureSlendernessClassification.ClassCompact:
                            return EFlexureDesignChapter.F2;
                        case EFlexureSlendernessClassification.ClassNonCompact:
                        case EFlexureSlendernessClassification.ClassSlender:
                            return EFlexureDesignChapter.F3;
                    }
                    // Any flange class other than the three handled above falls back to F2.
                    return EFlexureDesignChapter.F2;
                case EFlexureSlendernessClassification.ClassNonCompact:
                    return EFlexureDesignChapter.F4;
                case EFlexureSlendernessClassification.ClassSlender:
                    return EFlexureDesignChapter.F5;
            }
            // Any web class other than the three handled above also falls back to F2, so the
            // method never returns an unset chapter.
            return EFlexureDesignChapter.F2;
        }

        /// <summary>
        /// Algebraically this equals d − 2·tf. Example: d = 400, tf = 20 gives (200 − 20)·2 = 360.
        /// It feeds the Aw ratio and the Rpg factor.
        /// </summary>
        private double TwiceDistanceCentroidToInsideFaceCompressionFlange()
        {
            return (((mSection.d) / 2d - mSection.tf) * 2);
        }
        protected override CCompressionSectionClassifier CreateCompressionClassifier()
        {
            return new CCompressionSectionClassifier(mDesignCode as IDesignCodeClassification,
                                   EShape.I,
                                   mSection.Area,
                                   GetMaterialE(),
                                   GetMaterialFy(),
                                   GetResultCalculator());
        }

        /// <summary>
        /// PositiveMoment is not used here, so both bending directions get an identical classifier.
        /// The segments are added afterwards by AssignFlexureClassificationInformation.
        /// </summary>
        protected override CFlexureSectionClassifier CreateFlexureClassifier(bool PositiveMoment)
        {
            return new CFlexureSectionClassifier(mDesignCode as IDesignCodeClassification,
                                EShape.I,
                                GetMaterialE(),
                                GetMaterialFy(),
                                false,
                                GetResultCalculator());
        }

        /// <summary>
        /// Hands everything to the base class and also keeps the typed design code and section for
        /// the I-specific formulas below.
        /// </summary>
        public CMemberI2005(IDesignCode2005 DesignCode, ISectionI Section, CMaterial Material, double Length) : base(DesignCode, Section, Material, Length)
        {
            mDesignCode = DesignCode;
            mSection = Section;
        }
        /// <summary>
        /// Registers one flange segment with half of bf and thickness tf, and one web segment with
        /// the clear depth and tw. The leading count argument differs between them (4 and 1).
        /// </summary>
        public override void AssignCompressionClassificationSectionInformation(CCompressionSectionClassifier SectionClassifier)
        {
            //Flange
            SectionClassifier.AddCompressionSegment(4, ESegmentType.Flange_I_C, ((mSection.bf / 2d)), mSection.tf);
            //Web
            SectionClassifier.AddCompressionSegment(1, ESegmentType.Web_I_C, GetClearDepth(), mSection.tw);
        }

        /// <summary>
        /// Example: bf = 200, tf = 20 gives 200 / 2 / 20 = 5.
        /// </summary>
        public override double UnstiffenedElementSlenderness()
        {
            return mSection.bf / 2 / mSection.tf;
        }
        /// <summary>
        /// Uses the same flange (bf/2, tf) and web (clear depth, tw) pairs as the compression
        /// classifier. PositiveMoment is ignored, so both directions classify identically.
        /// </summary>
        public override void AssignFlexureClassificationInformation(CFlexureSectionClassifier SectionClassifier, bool PositiveMoment)
        {
            SectionClassifier.AddFlexureSegment(ESegmentType.Flange_I_C, mSection.bf / 2, mSection.tf);
            SectionClassifier.AddFlexureSegment(ESegmentType.Web_I_C, GetClearDepth(), mSection.tw);
        }
        /// <summary>
        /// Computes tf·bf³/12. Example: tf = 10, bf = 200 gives 10·8,000,000/12 ≈ 6.67e6. In
        /// chapter F4 this value is divided by IttP to decide whether J is used.
        /// </summary>
        public double InertiaCompressionFlange()
        {
            return mSection.tf * Math.Pow(mSection.bf, 3) / 12d;
        }
        /// <summary>
        /// The My argument is ignored. The result is the chapter-based plastic moment, so it is
        /// null for F5.
        /// </summary>
        public override double? MnYieldingx(bool PositiveMoment,
                                            double? My)
        {
            return MpPlasticBendingMomentx(PositiveMoment);
        }

        /// <summary>
        /// Both arguments are ignored, so the result is the same for either bending direction.
        /// </summary>
        public override double? MnYieldingy(bool PositiveMoment,
                                double? My)
        {
            return MpPlasticBendingMomenty();
        }

        /// <summary>
        /// Passes the larger of SrrPPos and SrrPNeg through Math.Max, so the result does not depend
        /// on bending direction.
        /// </summary>
        public override double? RtsEffectiveRadiusOfGyration()
        {
            return mDesignCode.RtsEffectiveRadiusOfGyration(mSection.Itt,
                System.Math.Max(mSection.SrrPPos, mSection.SrrPNeg),
                mSection.Cw);
        }

        /// <summary>
        /// Only chapters F4 and F5 get a value, built from d − 2·tf, tw, bf and tf. Other chapters
        /// return null, and RtEffectiveRadiusOfGyration expects this value in exactly those
        /// chapters.
        /// </summary>
        public override double? AwTwoTimesWebFlangeRatio(bool PositiveMoment)
        {
            EFlexureDesignChapter designChapter = DesignChapter(PositiveMoment);
            switch (designChapter)
            {
                case EFlexureDesignChapter.F4:
                case EFlexureDesignChapter.F5:
                    return mDesignCode.TwoTimesWebFlangeRatio((TwiceDistanceCentroidToInsideFaceCompressionFlange()),
                                                              mSection.tw,
                                                              mSection.bf,
                                                              mSection.tf);
            }
            return null;
        }

        /// <summary>
        /// For F4 and F5, Aw must be non-null; pass the result of AwTwoTimesWebFlangeRatio, which
        /// is non-null for the same chapters. The local h is the clear depth and d is the distance
        /// between flange centroids, which is not mSection.d.
        /// </summary>
        public override double? RtEffectiveRadiusOfGyration(bool PositiveMoment, double? Aw)
        {
            EFlexureDesignChapter designChapter = DesignChapter(PositiveMoment);
            switch (designChapter)
            {
                case EFlexureDesignChapter.F4:
                case EFlexureDesignChapter.F5:
                    double h = GetClearDepth();
                    double d = GetDistanceBetweenFlangeCentroids();
                    return mDesignCode.EffectiveRadiusOfGyrationForIShapesWithRectangularCompressionFlange(mSection.bf,
                                                                                                           mSection.d,
                                                                                                           h,
                                                                                                           d,
                                                                                                           Aw.Value);
            }
            return null;
        }

        /// <summary>
        /// F2 and F3 use the section's RttP, so Rt may be null there. F4 and F5 need Rt.Value from
        /// RtEffectiveRadiusOfGyration. Any other chapter value returns null.
        /// </summary>
        public override double? LpLimitingLength(bool PositiveMoment,
                                                 double? Rt)
        {
            EFlexureDesignChapter designChapter = DesignChapter(PositiveMoment);
            switch (designChapter)
            {
                case EFlexureDesignChapter.F2:
                case EFlexureDesignChapter.F3:
                    return mDesignCode.LpLimitingLengthForDoublySymmetricIShapedAndChannelsCompactSection(GetMaterialFy(),
                                                                                                   GetMaterialE(),
                                                                                                   mSection.RttP);
                case EFlexureDesignChapter.F4:
                case EFlexureDesignChapter.F5:
                    return mDesignCode.LpLimitingLengthForOtherIShapedMembers(GetMaterialFy(),
                                                                              GetMaterialE(),
                                                                              Rt.Value);
            }
            return null;
        }

        /// <summary>
        /// Delegates to the doubly symmetric coefficient with no section input, matching
        /// IsDoublySymmetric always returning true.
        /// </summary>
        public override double? CLateralTorsionalBucklingFactor()
        {
            return mDesignCode.CcoefficientForDoublySymmetricIShape();
        }

        /// <summary>
        /// Only chapter F4 gets a value; it is built from Fy and the two SrrP moduli. Every other
        /// chapter returns null, and only the F4 branches of the Lr and nominal-strength methods
        /// read it.
        /// </summary>
        public override double? FLCalculatedStress(bool PositiveMoment)
        {
            EFlexureDesignChapter designChapter = DesignChapter(PositiveMoment);
            switch (designChapter)
            {
                case EFlexureDesignChapter.F4:
                    return mDesignCode.CalculatedStressFL(GetMaterialFy(),
                                                          mSection.SrrPNeg,
                                                          mSection.SrrPPos);
            }
            return null;
        }

        /// <summary>
        /// The formula is chosen by web class rather than by chapter. A compact web (chapters F2
        /// and F3) uses Rts and C, a noncompact web uses FL and Rt, and a slender web needs only
        /// Fy, E and Rt.
        /// </summary>
        public override double? LrLimitingLength(bool PositiveMoment,
                                                 double? Rt,
                                                 double? FL,
                                                 double? Rts,
                                                 double? C,
                                                 double? Lp)
        {
            // Lp.Value throws if Lp is null, so Lp is required. When Lb(PositiveMoment) is at or
            // below Lp, the result is null. LTBFcrCriticalStress and LateralTorsionalBucklingx use
            // the same guard, so their nulls line up with this one.
            if (MathEx.IsLessOrEqualThan(Lb(PositiveMoment), Lp.Value))
                return null;
            // Each branch dereferences only its own inputs. For example, a compact web does not
            // need FL or Rt to be set.
            EFlexureSlendernessClassification webClassification = GetWebSlendernessClassification(PositiveMoment);
            switch (webClassification)
            {
                case EFlexureSlendernessClassification.ClassCompact:
                    return mDesignCode.LrLimitingLengthForDoublySymmetricIShapedAndChannelsCompactSection(GetMaterialFy(),
                                                                                                          GetMaterialE(),
                                                                                                          mSection.SrrPos,
                                                                                                          mSection.J,
                                                                                                          GetDistanceBetweenFlangeCentroids(),
                                                                                                          Rts.Value,
                                                                                                          C.Value);
                case EFlexureSlendernessClassification.ClassNonCompact:
                    return mDesignCode.LrLimitingLengthForOtherIShapedMembers(FL.Value,
                                                                              GetMaterialE(),
                                                                              mSection.SrrPos,
                                                                              mSection.J,
                                                                              GetDistanceBetweenFlangeCentroids(),
                                                                              Rt.Value);
                case EFlexureSlendernessClassification.ClassSlender:
                    return mDesignCode.LrLimitingLengthForDoublyAndSinglySymmetricIShapedMembersWithSlenderWebs(GetMaterialFy(),
                                                                                                                GetMaterialE(),
                                                                                                                Rt.Value);
            }
            return null;
        }

        /// <summary>
        /// Gives a value only when DesignChapter yields F4; every other chapter returns null before
        /// the web class is examined.
        /// </summary>
        public override double? RpcWebPlastificationFactor(bool PositiveMoment)
        {
            if (DesignChapter(PositiveMoment) != EFlexureDesignChapter.F4)
                return null;
            // In the noncompact-web branch, the web λ, λp and λr are added so the factor can scale
            // between Mp and the compression-side yield moment.
            EFlexureSlendernessClassification webClassification = GetWebSlendernessClassification(PositiveMoment);
            switch (webClassification)
            {
                case EFlexureSlendernessClassification.ClassCompact:
                    return mDesignCode.RpcCompactWebPlastificationFactor(MpPlasticBendingMomentx(PositiveMoment).Value,
                                                                         MycMomentYieldingCompression(CompressionSectionModulusx(PositiveMoment)));
                case EFlexureSlendernessClassification.ClassNonCompact:
                    return mDesignCode.RpcNonCompactWebPlastificationFactor(MpPlasticBendingMomentx(PositiveMoment).Value,
                                                                            MycMomentYieldingCompression(CompressionSectionModulusx(PositiveMoment)),
                                                                                    GetWebSlendernessLambda(PositiveMoment),
                                                                                    GetWebSlendernessLambdap(PositiveMoment),
                                                                                    GetWebSlendernessLambdar(PositiveMoment));
            }
            return null;
        }

        /// <summary>
        /// Tension-side counterpart of the Rpc factor with the same F4-only gate. It uses the
        /// tension yield moment from SrrPos instead of the compression-side yield moment.
        /// </summary>
        public override double? RptWebPlastificationFactor(bool PositiveMoment)
        {
            if (DesignChapter(PositiveMoment) != EFlexureDesignChapter.F4)
                return null;
            EFlexureSlendernessClassification webClassification = GetWebSlendernessClassification(PositiveMoment);
            switch (webClassification)
            {
                case EFlexureSlendernessClassification.ClassCompact:
                    return mDesignCode.RptCompactWebPlastificationFactor(MpPlasticBendingMomentx(PositiveMoment).Value, MytMomentYieldingTensionx());
                case EFlexureSlendernessClassification.ClassNonCompact:
                    return mDesignCode.RptNonCompactWebPlastificationFactor(MpPlasticBendingMomentx(PositiveMoment).Value,
                                                                            MytMomentYieldingTensionx(),
                                                                            GetWebSlendernessLambda(PositiveMoment),
                                                                            GetWebSlendernessLambdap(PositiveMoment),
                                                                            GetWebSlendernessLambdar(PositiveMoment));
            }
            return null;
        }

        /// <summary>
        /// Gives a value only for a slender web. It is built from Fy, E, d − 2·tf, tw and the Aw
        /// supplied by the caller. Aw is a plain double here, so the caller must have a value
        /// before calling.
        /// </summary>
        public override double? RpgWebPlastificationFactor(bool PositiveMoment,
                                                           double Aw)
        {
            EFlexureSlendernessClassification webClassification = GetWebSlendernessClassification(PositiveMoment);
            if (EFlexureSlendernessClassification.ClassSlender == webClassification)
                return mDesignCode.BendingStrengthReductionFactorRpg(GetMaterialFy(),
                                                                     GetMaterialE(),
                                                                     (TwiceDistanceCentroidToInsideFaceCompressionFlange()),
                                                                     mSection.tw,
                                                                     Aw);
            return null;
        }

        /// <summary>
        /// Critical stress for lateral-torsional buckling. It returns null when Lb is at or below
        /// Lp, as in the Lr method. F2 and F3 need C, Rts and Cb; F4 needs Rt and Cb; F5 needs Lr,
        /// Rt, Cb and Lp.
        /// </summary>
        public override double? LTBFcrCriticalStress(double? Cb,
                                                     bool PositiveMoment,
                                                     double? Rt,
                                                     double? Lp,
                                                     double? Lr,
                                                     double? Rts,
                                                     double? C)
        {
            // Lp.Value is read before any branch is chosen, so a null Lp throws here regardless of
            // chapter.
            if (MathEx.IsLessOrEqualThan(Lb(PositiveMoment), Lp.Value))
                return null;
            EFlexureDesignChapter designChapter = DesignChapter(PositiveMoment);
            switch (designChapter)
            {
                case EFlexureDesignChapter.F2:
                case EFlexureDesignChapter.F3:
                    return mDesignCode.LTBCriticalStressForDoublySymmetricIShapedAndChannelsCompactSection(GetMaterialE(),
                                                                                                             mSection.SrrPos,
                                                                                                             mSection.J,
                                                                                                             C.Value,
                                                                                                             GetDistanceBetweenFlangeCentroids(),
                                                                                                             Rts.Value,
                                                                                                             Cb.Value,
                                                                                                             Lb(PositiveMoment));
                case EFlexureDesignChapter.F4:
                    double j;
                    // J is dropped (set to 0) when the ratio of the compression-flange inertia to
                    // IttP is at most 0.23. Example: 6.67e6 / 4.0e7 ≈ 0.167 gives j = 0, while a
                    // ratio of 0.3 keeps mSection.J.
                    if (MathEx.IsLessOrEqualThan(InertiaCompressionFlange() / mSection.IttP, 0.23))
                        j = 0;
                    else
                        j = mSection.J;
                    return mDesignCode.LTBCriticalStressForOtherIShapedMembers(GetMaterialE(),
                                                                                  mSection.SrrPos,
                                                                                  j,
                                                                                  Rt.Value,
                                                                                  GetDistanceBetweenFlangeCentroids(),
                                                                                  Cb.Value,
                                                                                  Lb(PositiveMoment));
                // For F5, Lb above Lr selects case C, which uses Rt. Otherwise case B is used,
                // interpolating with Lp and Lr. Lr must be non-null in both cases.
                case EFlexureDesignChapter.F5:
                    if (MathEx.IsGreaterThan(Lb(PositiveMoment), Lr.Value))
                        return mDesignCode.LTBCriticalStressCaseCForDoublyAndSinglySymmetricIShapedMembersWithSlenderWebs(GetMaterialFy(),
                                                                                                                          GetMaterialE(),
                                                                                                                          Lb(PositiveMoment),
                                                                                                                          Rt.Value,
                                                                                                                          Cb.Value);
                    else
                        return mDesignCode.LTBCriticalStressCaseBForDoublyAndSinglySymmetricIShapedMembersWithSlenderWebs(GetMaterialFy(),
                                                                                                                         Lb(PositiveMoment),
                                                                                                                         Lp.Value,
                                                                                                                         Lr.Value,
                                                                                                                         Cb.Value);
            }
            return null;
        }

        /// <summary>
        /// Gives a value only for a slender flange, although its inputs are the web clear depth and
        /// tw. The slender-flange branches that read Kc.Value expect this non-null result.
        /// </summary>
        public override double? KcCoefficientSlendedUnstiffenedElements(bool PositiveMoment)
        {
            if (EFlexureSlendernessClassification.ClassSlender == GetFlangeSlendernessClassification(PositiveMoment))
                return mDesignCode.CoefficientForSlenderUnstiffenedElementsKc(GetClearDepth(), mSection.tw);
            return null;
        }

        /// <summary>
        /// Returns a value only in chapter F5 with a noncompact or slender flange. A compact
        /// flange, or any other chapter, returns null. The slender case needs Kc.
        /// </summary>
        public override double? FLBFcrCriticalStressx(bool PositiveMoment,
                                                      double? Kc)
        {
            EFlexureDesignChapter designChapter = DesignChapter(PositiveMoment);
            if (designChapter == EFlexureDesignChapter.F5)
            {
                EFlexureSlendernessClassification flangeClassification = GetFlangeSlendernessClassification(PositiveMoment);
                switch (flangeClassification)
                {
                    case EFlexureSlendernessClassification.ClassNonCompact:
                        return mDesignCode.FLBCriticalStressForDoublyAndSinglySymmetricIShapedMembersWithSlenderWebsWithNonCompactFlanges(GetMaterialFy(),
                                                                                                                                          GetFlangeSlendernessLambda(PositiveMoment),
                                                                                                                                          GetFlangeSlendernessLambdap(PositiveMoment),
                                                                                                                                          GetFlangeSlendernessLambdar(PositiveMoment));
                    case EFlexureSlendernessClassification.ClassSlender:
                        return mDesignCode.FLBCriticalStressForDoublyAndSinglySymmetricIShapedMembersWithSlenderWebsWithSlenderFlanges(GetMaterialE(),
                                                                                                                                                  mSection.bf,
                                                                                                                                                mSection.tf,
                                                                                                                                                Kc.Value);
                }
            }
            return null;
        }

        /// <summary>
        /// Minor-axis flange buckling stress. It returns a value only for a slender flange; no
        /// chapter check is made.
        /// </summary>
        public override double? FLBFcrCriticalStressy(bool PositiveMoment)
        {
            if (EFlexureSlendernessClassification.ClassSlender == GetFlangeSlendernessClassification(PositiveMoment))
                return mDesignCode.FLBCriticalStressForIShapedMembersAndChannelsBentAboutMinorAxisWithSlenderFlanges(GetMaterialE(),
                                                                                                                             mSection.bf,
                                                                                                                             mSection.tf);
            return null;
        }

        /// <summary>
        /// Nominal major-axis lateral-torsional buckling strength. Each branch uses different
        /// arguments: B, Me and My are never read, F2 and F3 need Cb, Lr and Fcr, F4 needs Cb, Rpc,
        /// FL, Lr and Fcr, and F5 needs Fcr and Rpg.
        /// </summary>
        public override double? LateralTorsionalBucklingx(bool PositiveMoment,
                                                          double? Cb,
                                                          double? Lp,
                                                          double? Lr,
                                                          double? Fcr,
                                                          double? Rpc,
                                                          double? Rpg,
                                                          double? B,
                                                          double? FL,
                                                          double? Me,
                                                          double? My)
        {
            // When Lb is at or below Lp, the result is null, the same as when the Lr and Fcr
            // methods returned null under this condition.
            if (MathEx.IsLessOrEqualThan(Lb(PositiveMoment), Lp.Value))
                return null;
            EFlexureDesignChapter designChapter = DesignChapter(PositiveMoment);
            switch (designChapter)
            {
                case EFlexureDesignChapter.F2:
                case EFlexureDesignChapter.F3:
                    // Example: Lp = 2000, Lr = 6000, Lb = 4000 falls between them, so case B
                    // interpolates using Cb, Mp and Fy·SrrPos. Lb = 7000 falls to case C, which
                    // caps Fcr·SrrPos using Mp.
                    if ((MathEx.IsLessThan(Lp.Value, Lb(PositiveMoment)))
                        && (MathEx.IsLessOrEqualThan(Lb(PositiveMoment), Lr.Value)))
                        return mDesignCode.NominalLTBForDoublySymmetricIShapedAndChannelsCompactSectionCaseB(Cb.Value,
                                                                                                             MpPlasticBendingMomentx(PositiveMoment).Value,
                                                                                                             GetMaterialFy(),
                                                                                                             mSection.SrrPos,
                                                                                                             Lb(PositiveMoment),
                                                                                                             Lp.Value,
                                                                                                             Lr.Value);
                    else
                        return mDesignCode.NominalLTBForDoublySymmetricIShapedAndChannelsCompactSectionCaseC(Fcr.Value,
                                                                                                       mSection.SrrPos,
                                                                                                      MpPlasticBendingMomentx(PositiveMoment).Value);
                // Same Lp/Lr split as for F2 and F3. Both cases use the compression-side yield
                // moment and Rpc, and case B also uses FL.
                case EFlexureDesignChapter.F4:
                    if ((MathEx.IsLessThan(Lp.Value, Lb(PositiveMoment)))
                        && (MathEx.IsLessOrEqualThan(Lb(PositiveMoment), Lr.Value)))
                        return mDesignCode.NominalLTBForOtherIShapedMembersCaseB(MycMomentYieldingCompression(CompressionSectionModulusx(PositiveMoment)),
                                                                                 Rpc.Value,
                                                                                 Cb.Value,
                                                                                 FL.Value,
                                                                                 mSection.SrrPos,
                                                                                 Lb(PositiveMoment),
                                                                                 Lp.Value,
                                                                                 Lr.Value);
                    else
                        return mDesignCode.NominalLTBForOtherIShapedMembersCaseC(Fcr.Value,
                                                                                 mSection.SrrPos,
                                                                                 Rpc.Value,
                                                                                 MycMomentYieldingCompression(CompressionSectionModulusx(PositiveMoment)));
                // F5 has no Lp/Lr split here because that split already happened in
                // LTBFcrCriticalStress when Fcr was chosen.
                case EFlexureDesignChapter.F5:
                    return mDesignCode.NominalLTBForDoublyAndSinglySymmetricIShapedMembersWithSlenderWebs(Fcr.Value,
                                                                                                          Rpg.Value,
                                                                                                          mSection.SrrPos);
            }
            return null;
        }

        /// <summary>
        /// Nominal major-axis flange local buckling strength. A compact flange returns null
        /// immediately. F2 is not handled because DesignChapter gives F2 only with a compact
        /// flange.
        /// </summary>
        public override double? FlangeLocalBucklingx(bool PositiveMoment,
                                                     double? Fcr,
                                                     double? Kc,
                                                     double? Rpc,
                                                     double? Rpg,
                                                     double? FL,
                                                     double? Myielding)
        {
            // The flange class is read again inside the branches to choose between the noncompact
            // and slender formulas.
            if (EFlexureSlendernessClassification.ClassCompact == GetFlangeSlendernessClassification(PositiveMoment))
                return null;
            EFlexureDesignChapter designChapter = DesignChapter(PositiveMoment);
            switch (designChapter)
            {
                // F3 with a noncompact flange interpolates between Mp and Fy·SrrPos using the
                // flange λ, λp and λr. A slender flange instead uses E, SrrPos, Kc and λ. Kc must
                // be non-null in that case.
                case EFlexureDesignChapter.F3:
                    if (EFlexureSlendernessClassification.ClassNonCompact == GetFlangeSlendernessClassification(PositiveMoment))
                        return mDesignCode.NominalFLBForDoublySymmetricIShapedWithCompactWebsAndNonCompactFlanges(MpPlasticBendingMomentx(PositiveMoment).Value,
                                                                                                                  GetMaterialFy(),
                                                                                                                  mSection.SrrPos,
                                                                                                                  GetFlangeSlendernessLambda(PositiveMoment),
                                                                                                                  GetFlangeSlendernessLambdap(PositiveMoment),
                                                                                                                  GetFlangeSlendernessLambdar(PositiveMoment));
                    else
                        return mDesignCode.NominalFLBForDoublySymmetricIShapedWithCompactWebsAndSlenderFlanges(GetMaterialE(),
                                                                                                               mSection.SrrPos,
                                                                                                               Kc.Value,
                                                                                                               GetFlangeSlendernessLambda(PositiveMoment));
                case EFlexureDesignChapter.F4:
                    if (EFlexureSlendernessClassification.ClassNonCompact == GetFlangeSlendernessClassification(PositiveMoment))
                        return mDesignCode.NominalFLBForOtherIShapedMembersWithNonCompactFlanges(MycMomentYieldingCompression(CompressionSectionModulusx(PositiveMoment)),
                                                                                                 FL.Value,
                                                                                                 Rpc.Value,
                                                                                                 mSection.SrrPos,
                                                                                                 GetFlangeSlendernessLambda(PositiveMoment),
                                                                                                 GetFlangeSlendernessLambdap(PositiveMoment),
                                                                                                 GetFlangeSlendernessLambdar(PositiveMoment));
                    else
                        return mDesignCode.NominalFLBForOtherIShapedMembersWithSlenderFlanges(GetMaterialE(),
                                                                                              mSection.SrrPos,
                                                                                              Kc.Value,
                                                                                              GetFlangeSlendernessLambda(PositiveMoment));
                case EFlexureDesignChapter.F5:
                    return mDesignCode.NominalFLBForDoublyAndSinglySymmetricIShapedMembersWithSlenderWebs(Fcr.Value,
                                                                                                          mSection.SrrPos,
                                                                                                          Rpg.Value);
            }
            return null;
        }

        /// <summary>
        /// Minor-axis flange buckling strength, chosen by flange class only. A noncompact flange
        /// interpolates from the minor-axis plastic moment, a slender flange uses Fcr·SttNeg, and a
        /// compact flange returns null. Myielding is not read.
        /// </summary>
        public override double? FlangeLocalBucklingy(bool PositiveMoment,
                                                     double? Fcr,
                                                     double? Myielding)
        {
            EFlexureSlendernessClassification flangeClassification = GetFlangeSlendernessClassification(PositiveMoment);
            switch (flangeClassification)
            {
                case EFlexureSlendernessClassification.ClassNonCompact:
                    return mDesignCode.NominalFLBForIShapedMembersAndChannelsBentAboutMinorAxisWithNonCompactFlanges(MpPlasticBendingMomenty(),
                                                                                                                     GetMaterialFy(),
                                                                                                                     mSection.SttNeg,
                                                                                                                     GetFlangeSlendernessLambda(PositiveMoment),
                                                                                                                     GetFlangeSlendernessLambdap(PositiveMoment),
                                                                                                                     GetFlangeSlendernessLambdar(PositiveMoment));
                case EFlexureSlendernessClassification.ClassSlender:
                    return mDesignCode.NominalFLBForIShapedMembersAndChannelsBentAboutMinorAxisWithSlenderFlanges(Fcr.Value,
                                                                                                                  mSection.SttNeg);
            }
            return null;
        }

        /// <summary>
        /// Gives a value only for F4, which needs Rpc, and for F5, which needs Rpg; both also use
        /// Fy and SrrPos. F2 and F3 return null.
        /// </summary>
        public override double? CompressionFlangeYielding(bool PositiveMoment,
                                                          double? Rpc,
                                                          double? Rpg)
        {
            EFlexureDesignChapter designChapter = DesignChapter(PositiveMoment);
            switch (designChapter)
            {
                case EFlexureDesignChapter.F4:
                    return mDesignCode.NominalCompressionFlangeYieldingForOtherIShapedMembers(GetMaterialFy(),
                                                                                              mSection.SrrPos,
                                                                                              Rpc.Value);
                case EFlexureDesignChapter.F5:
                    return mDesignCode.NominalFlangeYieldingForDoublyAndSinglySymmetricIShapedMembersWithSlenderWebs(GetMaterialFy(),
                                                                                                                     Rpg.Value,
                                                                                                                     mSection.SrrPos);
            }
            return null;
        }

        /// <summary>
        /// Ratio inputs are the web clear depth and tw. IsConditionForRolledIShapesApplicable reads
        /// this value with .Value.
        /// </summary>
        public override double? WebSlendernessy()
        {
            return mDesignCode.WebSlendernessRatio(
                GetClearDepth(),
                mSection.tw);
        }

        /// <summary>
        /// Passes the flange pair bf/2 and tf, the same values used for the flange segment in
        /// classification.
        /// </summary>
        public override double? WebSlendernessx()
        {
            return mDesignCode.WebSlendernessRatio(
                mSection.bf / 2,
                mSection.tf);
        }

        /// <summary>
        /// When the rolled-shape condition holds, this returns null, and Cvy ignores kvy in that
        /// case. Otherwise it defers to the base implementation.
        /// </summary>
        public override double? Kvy(double WebSlendernessy)
        {
            if (IsConditionForRolledIShapesApplicable())
                return null;
            return base.Kvy(WebSlendernessy);
        }

        /// <summary>
        /// Rolled-shape members use a fixed coefficient from the design code that does not depend
        /// on kvy or the slenderness. Other members use the base calculation.
        /// </summary>
        public override double? Cvy(double? kvy, double WebSlendernessy)
        {
            if (IsConditionForRolledIShapesApplicable())
                return mDesignCode.WebShearCoefficientCvForRolledIShapes();
            return base.Cvy(kvy, WebSlendernessy);
        }

        /// <summary>
        /// Always null for this shape, whatever arguments are given.
        /// </summary>
        public override double? NominalShearStrengthTensionFieldActiony(double? kvy, double WebSlendernessy, double Cvy)
        {
            return null;
        }

        /// <summary>
        /// Keeps the same rolled-shape gate as Kvy and Cvy, so the capacity formula matches the
        /// coefficient used to get Vny.
        /// </summary>
        public override double DesignShearStrengthy(double Vny)
        {
            if (IsConditionForRolledIShapesApplicable())
                return mDesignCode.DesignShearStrengthForRolledIShapes(Vny);
            return base.DesignShearStrengthy(Vny);
        }

        /// <summary>
        /// Always true; CLateralTorsionalBucklingFactor relies on this by using the doubly
        /// symmetric C coefficient.
        /// </summary>
        public override bool IsDoublySymmetric()
        {
            return true;
        }

        /// <summary>
        /// Always true; all four arguments are ignored.
        /// </summary>
        public override bool IsMinorEffectiveLengthGreaterThanMajorEffectiveLength(double Kx, double Ky, double Lx, double Ly)
        {
            return true;
        }

        /// <summary>
        /// Same tf·bf³/12 as InertiaCompressionFlange. PositiveMoment is ignored.
        /// </summary>
        public override double CompressionFlangeInertia(bool PositiveMoment)
        {
            return mSection.tf * Math.Pow(mSection.bf, 3) / 12;
        }

        /// <summary>
        /// Builds the seismic classifier from the seismic code object held by mDesignCode, with the
        /// member type, E, Fy, Pu, area and the combined-load flag. The segments are added by the
        /// next method.
        /// </summary>
        public override CSeismicSectionClassifierAISC341_05 CreateSeismicClassifierAISC341_05(double Pu, bool IsCombinedFlexureAndAxial)
        {
            return new CSeismicSectionClassifierAISC341_05(mDesignCode.DesignCodeAISC341_05,
                                                EShape.I,
                                                MemberType,
                                                GetMaterialE(),
                                                GetMaterialFy(),
                                                Pu,
                                                mSection.Area,
                                                IsCombinedFlexureAndAxial);
        }

        /// <summary>
        /// Uses the same flange and web pairs as the other classifiers. ElementUnderCompression is
        /// not read.
        /// </summary>
        public override void AssignSeismicClassificationSectionInformationAISC341_05(CSeismicSectionClassifierAISC341_05 SeismicSectionClassifier, EElementUnderCompression ElementUnderCompression)
        {
            //Flange
            SeismicSectionClassifier.AddSectionSegment(ESegmentType.Flange_I_C, mSection.bf / 2, mSection.tf);
            //Web
            SeismicSectionClassifier.AddSectionSegment(ESegmentType.Web_I_C, GetClearDepth(), mSection.tw);
        }

        /// <summary>
        /// Computes bf·tf·(d − tf)/2. Example: bf = 200, tf = 20, d = 400 gives 200·20·380/2 =
        /// 760,000. It feeds the location A and B shear stresses.
        /// </summary>
        private double GetMajorFlangeStaticalMomentShapeI()
        {
            return (((mSection.bf) * mSection.tf * (mSection.d - mSection.tf)) / 2);
        }

        /// <summary>
        /// Adds the flange term (bf − tw)·tf·(d − tf)/2 to a web half-depth term (d/2)·tw·(d/4).
        /// Example: bf = 200, tw = 10, tf = 20, d = 400 gives 722,000 + 200,000 = 922,000.
        /// </summary>
        private double GetMajorWebStaticalMomentShapeI()
        {
            return ((((mSection.bf) - mSection.tw) * mSection.tf * (mSection.d - mSection.tf)
                / 2) + ((mSection.d / 2) * mSection.tw * (mSection.d / 4)));
        }

        /// <summary>
        /// Twice the area of one flange outstand times its lever arm. Example: bf = 200, tw = 10,
        /// tf = 20 gives an outstand of 95, so 2·95·20·(47.5 + 5) = 199,500.
        /// </summary>
        private double GetMinorFlangeStaticalMomentShapeI()
        {
            return 2 * (((mSection.bf - mSection.tw) / 2) * mSection.tf
                * (((mSection.bf - mSection.tw) / 2) / 2 + (mSection.tw) / 2));
        }

        /// <summary>
        /// Sums a two-flange term 2·(bf/2)·tf·(bf/4) and a web term (d − 2tf)·(tw/2)·(tw/4).
        /// Example: 200,000 + 360·5·2.5 = 204,500.
        /// </summary>
        private double GetMinorWebStaticalMomentShapeI()
        {
            return ((2 * (mSection.bf / 2) * mSection.tf * (mSection.bf / 4))
                      + ((mSection.d - 2 * mSection.tf) * (mSection.tw / 2) * (mSection.tw / 4)));
        }

        
        /// <summary>
        /// Combines E, Cw, G and J through the design code. It is recomputed on every call, and
        /// each Theta method calls it again.
        /// </summary>
        public override double? TorsionalStiffness()
        {
            return mDesignCode.TorsionalStiffness(GetMaterialE(), GetSectionCw(), GetMaterialG(), GetSectionJ());
        }

        /// <summary>
        /// Built from bf, tf and d only. WarpingShearStressForTorsionLocA casts this result to
        /// double, so a null here would throw there.
        /// </summary>
        public override double? WarpingStaticalMomentA()
        {
            return mDesignCode.CalculateWarpingStaticalMomentShapeI(mSection.bf, mSection.tf, mSection.d);
        }

        /// <summary>
        /// Like the statical moment above, it uses only bf, tf and d.
        /// WarpingNormalStressForTorsionLocA casts it to double.
        /// </summary>
        public override double? NormalizedWarpingFunctionA()
        {
            return mDesignCode.CalculateNormalizedWarpFunctionShapeI(mSection.bf, mSection.tf, mSection.d);
        }

        /// <summary>
        /// Location A combines the major-axis flange moment and the minor-axis web moment with
        /// IrrP, IttP, bf and d. The shears Vr and Vt are passed unchanged.
        /// </summary>
        public override double? PureShearStressLocA(double Vr, double Vt)
        {
            return mDesignCode.PureShearStressTypeA(GetMajorFlangeStaticalMomentShapeI(),
                                                    GetMinorWebStaticalMomentShapeI(),
                                                    mSection.IrrP, mSection.IttP, mSection.bf, mSection.d, Vr, Vt);
        }

        /// <summary>
        /// Location B uses the second formula type, with the major flange and minor flange moments
        /// and thicknesses tf and tw.
        /// </summary>
        public override double? PureShearStressLocB(double Vr, double Vt)
        {
            return mDesignCode.PureShearStressTypeB(GetMajorFlangeStaticalMomentShapeI(),
                                                    GetMinorFlangeStaticalMomentShapeI(),
                                                    mSection.IrrP, mSection.IttP, mSection.tf, mSection.tw, Vr, Vt);
        }

        /// <summary>
        /// Location C reuses the type A formula with the major web and minor web moments, passing
        /// tw and d where location A passes bf and d.
        /// </summary>
        public override double? PureShearStressLocC(double Vr, double Vt)
        {
            return mDesignCode.PureShearStressTypeA(GetMajorWebStaticalMomentShapeI(),
                                                    GetMinorWebStaticalMomentShapeI(),
                                                    mSection.IrrP, mSection.IttP, mSection.tw, mSection.d, Vr, Vt);
        }

        /// <summary>
        /// Uses the flange thickness tf with PhiOneDash and G; Vr, Vt and Ms are ignored.
        /// </summary>
        public override double? PureShearStressForTorsionLocA(double? PhiOneDash, double Vr, double Vt, double Ms)
        {

            return mDesignCode.PureShearTorsionShapeIandChannelandTee(PhiOneDash,
                                       mSection.tf, GetMaterialG());
        }

        /// <summary>
        /// Same formula as location A but with the web thickness tw.
        /// </summary>
        public override double? PureShearStressForTorsionLocB(double? PhiOneDash, double Vr, double Vt, double Ms)
        {
            return mDesignCode.PureShearTorsionShapeIandChannelandTee(PhiOneDash,
                                                                      mSection.tw, GetMaterialG());

        }

        /// <summary>
        /// The explicit cast of the nullable result throws InvalidOperationException if
        /// WarpingStaticalMomentA returns null.
        /// </summary>
        public override double? WarpingShearStressForTorsionLocA(double? PhiThreeDash)
        {
            double STarLocA = (double)WarpingStaticalMomentA();
            return mDesignCode.WarpingShearTorsion(PhiThreeDash, mSection.tf, STarLocA, GetMaterialE());
        }

        /// <summary>
        /// The cast of the warping function works the same way; PhiTwoDash is passed through even
        /// if null.
        /// </summary>
        public override double? WarpingNormalStressForTorsionLocA(double? PhiTwoDash)
        {
            double WarpingFunction = (double)NormalizedWarpingFunctionA();
            return mDesignCode.WarpingNormalTorsion(PhiTwoDash, WarpingFunction, GetMaterialE());
        }

        /// <summary>
        /// Direct stress from both bending moments and the axial force, using IrrP, IttP, d, bf and
        /// area.
        /// </summary>
        public override double? AxialBendingStress(double Mr, double Mt, double Ps)
        {
            return mDesignCode.AxialBendingForShapeIandHollowRect(mSection.IrrP,
                               mSection.IttP, mSection.d, mSection.bf, mSection.Area, Mr, Mt, Ps);
        }

        /// <summary>
        /// Only PureShearA and WarpShearA are passed; WarpShearB and PureTorsionShearLocA are
        /// ignored for this shape.
        /// </summary>
        public override double? TotalShearStressA(double? PureShearA, double? WarpShearA, double? WarpShearB,
            double? PureTorsionShearLocA)
        {
            return mDesignCode.TotalShearStressShapeITeeHollowRectLocA(PureShearA,
                
                                WarpShearA);
        }

        /// <summary>
        /// Location B combines its own pure shear with the location A warping shear and the
        /// location A pure torsion shear. WarpShearB is not read.
        /// </summary>
        public override double? TotalShearStressB(double? PureShearB, double? WarpShearA, double? WarpShearB,
           double? PureTorsionShearLocA)
        { 
            return mDesignCode.TotalShearStressShapeITeeHollowRectLocB(PureShearB, WarpShearA,PureTorsionShearLocA);
       }

        /// <summary>
        /// Only the pure shear and the location B torsion shear are combined; both warping shears
        /// are ignored.
        /// </summary>
        public override double? TotalShearStressC(double? PureShearC, double? PureTorsionShearLocB, double? WarpShearB,
            double? WarpShearC)
        {
            return mDesignCode.TotalShearStressShapeITeeHollowRectLocC(PureShearC, PureTorsionShearLocB);
        }

        /// <summary>
        /// Adds the direct axial-bending stress to the location A warping normal stress.
        /// </summary>
        public override double? TotalNormalStressA(double? DirectAxialBendingStress, double? WarpNormalA)
        {
            return mDesignCode.TotalNormalStressShapeIChannelLocA(DirectAxialBendingStress,
                                 WarpNormalA);
        }

        /// <summary>
        /// Depends only on Fy, so it is the same for every location and station.
        /// </summary>
        public override double? DesignShearStressCapacity()
        {
            return mDesignCode.DesignShearStressCapacity(GetMaterialFy());
        }

        public override double? DesignNormalStressCapacity()
        {
            return mDesignCode.DesignNormalStressCapacity(GetMaterialFy());
        }

        /// <summary>
        /// Passes the design code station, torque, stiffness, Length, both boundary conditions, G
        /// and J. The case number comes from the two boundary conditions and the torque type, so
        /// changing either end condition changes which case formula is used.
        /// </summary>
        public override double? ThetaOneDash(double? DesignStationLocation, Torque torque)
        {
            return mDesignCode.ThetaOneDash(DesignStationLocation,
                              torque,
                              TorsionalStiffness(), Length, mDesignCode.CaseNumberTableC4(
                              StartBoundaryCondtion, 
                              EndBoundaryCondtion, 
                              torque.typeOfTorque),
                              StartBoundaryCondtion,
                              EndBoundaryCondtion, GetMaterialG(), GetSectionJ());
        }

        /// <summary>
        /// Identical inputs to ThetaOneDash, sent to the second-derivative routine; its result is
        /// the PhiTwoDash used for warping normal stress.
        /// </summary>
        public override double? ThetaTwoDash(double? DesignStationLocation, Torque torque)
        {
            return mDesignCode.ThetaTwoDash(DesignStationLocation,
                                 torque,
                                 TorsionalStiffness(), Length, mDesignCode.CaseNumberTableC4(
                                 StartBoundaryCondtion, 
                                 EndBoundaryCondtion,
                                 torque.typeOfTorque),
                                 StartBoundaryCondtion,
                                 EndBoundaryCondtion, GetMaterialG(), GetSectionJ());
        }

        /// <summary>
        /// Identical inputs again, sent to the third-derivative routine; its result is the
        /// PhiThreeDash used for warping shear stress.
        /// </summary>
        public override double? ThetaThreeDash(double? DesignStationLocation, Torque torque)
        {
            return mDesignCode.ThetaThreeDash(DesignStationLocation,
                                   torque,
                                   TorsionalStiffness(), Length, mDesignCode.CaseNumberTableC4(
                                   StartBoundaryCondtion, 
                                   EndBoundaryCondtion, 
                                   torque.typeOfTorque),
                                   StartBoundaryCondtion,
                                   EndBoundaryCondtion, GetMaterialG(), GetSectionJ());
        }
    }
}
