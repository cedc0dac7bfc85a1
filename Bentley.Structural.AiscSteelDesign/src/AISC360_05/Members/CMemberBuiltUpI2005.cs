/*
 * Computes flexural, compression, shear and torsion design quantities for a built-up I-section
 * member whose top and bottom flanges may differ, passing dimensions from mSection into formulas
 * on mDesignCode. Most flexural methods first pick a design chapter (F2 to F5) from the web and
 * flange slenderness classifications and the section symmetry. They then call the formula for that
 * chapter, or return null where the chapter has no such check. The PositiveMoment flag makes the
 * top flange the compression flange when true and the bottom flange when false. Many methods take
 * earlier results (Lp, Lr, Rt, Fcr, Rpc, Rpg and others) as nullable arguments and cast them to
 * double only in the branches that use them, so callers must supply those values in dependency
 * order.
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
    /// Member type for built-up I-sections. It overrides the base member's classification,
    /// buckling, yielding and torsion hooks with versions that read separate top and bottom flange
    /// dimensions.
    /// </summary>
    class CMemberBuiltUpI2005 : CMember2005
    {
        /// <summary>
        /// The same design code object passed to the base constructor, kept here with its
        /// 2005-specific interface so the specialised formulas can be called directly.
        /// </summary>
        private readonly IDesignCode2005 mDesignCode;
        private readonly ISectionBuiltUpI mSection;

        /// <summary>
        /// Minor-axis plastic moment from yield stress, the minor-axis plastic modulus Ztt and the
        /// positive minor-axis elastic modulus. It does not depend on the moment sign.
        /// </summary>
        private double MpPlasticBendingMomenty() => mDesignCode.NominalYieldingForIShapedMembersAndChannelsBentAboutMinorAxis(GetMaterialFy(), mSection.Ztt, mSection.SttPos);

        /// <summary>
        /// Derives hp by removing the area of two compression flanges from the gross area and
        /// dividing by the web thickness, then clamping at zero. Example: Area 100, bfTop 10, tfTop
        /// 1, tw 0.5 gives (100 - 20) / 0.5 = 160 for positive moment. If the flanges alone exceed
        /// the area, the result is 0 instead of a negative value.
        /// </summary>
        private double Gethp(bool PositiveMoment)
        {
            return !PositiveMoment ?
                Math.Max((mSection.Area - (2 * mSection.bfBot * mSection.tfBot)) / mSection.tw, MathEx.ZERO) :
                Math.Max((mSection.Area - (2 * mSection.bfTop * mSection.tfTop)) / mSection.tw, MathEx.ZERO);
        }

        /// <summary>
        /// Picks the flexural design chapter. A compact web with a compact flange gives F2 if
        /// doubly symmetric, else F4. A compact web with a noncompact or slender flange gives F3 if
        /// doubly symmetric, else F4. A noncompact web gives F4 and a slender web gives F5. Any
        /// other classification value falls back to F2, so only F2 to F5 are ever returned. Every
        /// method that depends on the chapter recomputes it through here.
        /// </summary>
        private EFlexureDesignChapter DesignChapter(bool PositiveMoment)
        {
            EFlexureSlendernessClassification sectionClassification = GetWebSlendernessClassification(PositiveMoment);
            switch (sectionClassification)
            {
                case EFlexureSlendernessClassification.ClassCompact:
                    EFlexureSlendernessClassification sectionFlangeCLassification = GetFlangeSlendernessClassification(PositiveMoment);
                    switch (sectionFlangeCLassification)
                    {
                        case EFlexureSlendernessClassification.ClassCompact:
                            if (GetSectionSymmetry() == ESymmetry.DoublySymmetric)
                                return EFlexureDesignChapter.F2;
                            else
                                return EFlexureDesignChapter.F4;
                        case EFlexureSlendernessClassification.ClassNonCompact:
                        case EFlexureSlendernessClassification.ClassSlender:
                            if (GetSectionSymmetry() == ESymmetry.DoublySymmetric)
                                return EFlexureDesignChapter.F3;
                            else
                                return EFlexureDesignChapter.F4;
                    }
                    // Reached only if the flange classification matches none of the three cases
                    // above.
                    return EFlexureDesignChapter.F2;
                case EFlexureSlendernessClassification.ClassNonCompact:
                    return EFlexureDesignChapter.F4;
                case EFlexureSlendernessClassification.ClassSlender:
                    return EFlexureDesignChapter.F5;
            }
            // Reached only if the web classification matches none of the three cases above.
            return EFlexureDesignChapter.F2;
        }

        /// <summary>
        /// For negative moment the centroid offset Tgc is negated and the bottom flange thickness
        /// is used, so the distance is measured toward the bottom (compression) flange.
        /// </summary>
        protected double Gethc(bool PositiveMoment) => !PositiveMoment ? mDesignCode.TwiceDistanceFromGravityCenterToTheInsideFaceOfCompression(mSection.d, -mSection.Tgc, mSection.tfBot)
                                                                       : mDesignCode.TwiceDistanceFromGravityCenterToTheInsideFaceOfCompression(mSection.d, mSection.Tgc, mSection.tfTop);

        protected double FlangeWidth(bool PositiveMoment) => !PositiveMoment ? mSection.bfBot : mSection.bfTop;

        protected double FlangeThickness(bool PositiveMoment) => !PositiveMoment ? mSection.tfBot : mSection.tfTop;

        /// <summary>
        /// Compares the half-width-to-thickness ratios of the two flanges. A tie returns false, so
        /// the bottom flange is then treated as the slender one.
        /// </summary>
        private bool SlendernessOfTopFlangeIsGreaterThanBottomFlange() => (mSection.bfTop / 2 / mSection.tfTop) > (mSection.bfBot / 2 / mSection.tfBot);

        private double SlenderFlangeWidth() => !SlendernessOfTopFlangeIsGreaterThanBottomFlange() ? mSection.bfBot : mSection.bfTop;

        private double SlenderFlangeThickness() => !SlendernessOfTopFlangeIsGreaterThanBottomFlange() ? mSection.tfBot : mSection.tfTop;

        /// <summary>
        /// Uses the clear web depth over the web thickness as the web ratio handed to the
        /// compression classifier.
        /// </summary>
        protected override CCompressionSectionClassifier CreateCompressionClassifier() => new CCompressionSectionClassifier(mDesignCode as IDesignCodeClassification, EShape.I, mSection.Area, GetMaterialE(),
                                                                                                                             GetMaterialFy(), GetClearDepth() / mSection.tw, GetResultCalculator());

        /// <summary>
        /// Flexure classification is set up about the R axis. The singly-symmetric flag is true
        /// only when the symmetry is exactly SinglySymmetric, so an unsymmetric section passes
        /// false.
        /// </summary>
        protected override CFlexureSectionClassifier CreateFlexureClassifier(bool PositiveMoment) => new CFlexureSectionClassifier(mDesignCode as IDesignCodeClassification, EShape.I, GetMaterialE(), GetMaterialFy(), EAxis.R, PositiveMoment,
                                                                                                                                   GetSectionSymmetry() == ESymmetry.SinglySymmetric, GetResultCalculator());

        /// <summary>
        /// Plastic moment for the given sign, using the chapter chosen by DesignChapter and the
        /// compression-side elastic modulus.
        /// </summary>
        protected double? MpPlasticBendingMomentCompressionx(bool PositiveMoment) => MpPlasticBendingMomentx(DesignChapter(PositiveMoment), CompressionSectionModulusx(PositiveMoment));

        /// <summary>
        /// F2 and F3 use only Fy and ZrrP. F4 and F5 also receive the elastic modulus Sx. Any other
        /// chapter gives null.
        /// </summary>
        private double? MpPlasticBendingMomentx(EFlexureDesignChapter DesignChapter, double Sx)
        {
            switch (DesignChapter)
            {
                case EFlexureDesignChapter.F2:
                case EFlexureDesignChapter.F3:
                    return mDesignCode.NominalYieldingForDoublySymmetricIShapedAndChannelsWithCompactSection(GetMaterialFy(), mSection.ZrrP);
                case EFlexureDesignChapter.F4:
                case EFlexureDesignChapter.F5:
                    return mDesignCode.NominalYieldingForDoublySymmetricIShapedNoCompactAndSinglySymmetricCompactSection(GetMaterialFy(), mSection.ZrrP, Sx);
            }
            return null;
        }

        /// <summary>
        /// Yield moment on the tension side: Fy times the tension-side elastic modulus for the
        /// given moment sign.
        /// </summary>
        protected double MytMomentYieldingTensionx(bool PositiveMoment) => mDesignCode.TensionYieldMoment(GetMaterialFy(), TensionSectionModulus(PositiveMoment));

        public CMemberBuiltUpI2005(IDesignCode2005 DesignCode, ISectionBuiltUpI Section, CMaterial Material, double Length)
            : base(DesignCode, Section, Material, Length)
        {
            mDesignCode = DesignCode;
            mSection = Section;
        }

        /// <summary>
        /// Registers both flanges at half their full width with their own thicknesses, then the web
        /// with the clear depth d minus both flange thicknesses.
        /// </summary>
        public override void AssignCompressionClassificationSectionInformation(CCompressionSectionClassifier SectionClassifier)
        {
            SectionClassifier.AddCompressionSegment(2, ESegmentType.Flange_BuiltUpI, mSection.bfTop / 2, mSection.tfTop);
            SectionClassifier.AddCompressionSegment(2, ESegmentType.Flange_BuiltUpI, mSection.bfBot / 2, mSection.tfBot);
            SectionClassifier.AddCompressionSegment(1, ESegmentType.Web_I_C, mSection.d - (mSection.tfTop + mSection.tfBot), mSection.tw);
        }

        /// <summary>
        /// Takes the larger half-width-to-thickness ratio of the two flanges. Example: bfTop 300,
        /// tfTop 15 gives 10; bfBot 200, tfBot 8 gives 12.5; the result is 12.5.
        /// </summary>
        public override double UnstiffenedElementSlenderness()
        {
            double topFlange = mSection.bfTop / 2 / mSection.tfTop;
            double bottomFlange = mSection.bfBot / 2 / mSection.tfBot;
            return Math.Max(topFlange, bottomFlange);
        }

        /// <summary>
        /// t·b³/12 of the compression flange as a rectangle bent about the axis along the web.
        /// Example: t 10, b 200 gives 10·8,000,000/12 ≈ 6,666,667.
        /// </summary>
        public double InertiaCompressionFlange(bool PositiveMoment) => FlangeThickness(PositiveMoment) * Math.Pow(FlangeWidth(PositiveMoment), 3) / 12;

        /// <summary>
        /// The web segment gets the full clear depth. The flange segment gets half the
        /// compression-flange width plus a delegate to GetFlexureWebClassification, which the web
        /// segment receives as null.
        /// </summary>
        public override void AssignFlexureClassificationInformation(CFlexureSectionClassifier SectionClassifier, bool PositiveMoment)
        {
            SectionClassifier.AddFlexureSegment(ESegmentType.Web_I_C, GetClearDepth(), mSection.tw, BuiltUpProperties(PositiveMoment), null);
            SectionClassifier.AddFlexureSegment(ESegmentType.Flange_BuiltUpI, FlangeWidth(PositiveMoment) / 2, FlangeThickness(PositiveMoment), BuiltUpProperties(PositiveMoment),
                                                new CFlexureSectionClassifier.DWebSlendernessClassification(GetFlexureWebClassification));
        }

        /// <summary>
        /// Bundles hp, hc, both elastic moduli for the given sign and the major-axis plastic
        /// modulus for the classifier. Both segments receive a freshly built copy.
        /// </summary>
        public SBuiltUpProperties BuiltUpProperties(bool PositiveMoment) => new SBuiltUpProperties(Gethp(PositiveMoment), Gethc(PositiveMoment), TensionSectionModulus(PositiveMoment), CompressionSectionModulusx(PositiveMoment), mSection.ZrrP);

        public override bool IsDoublySymmetric() => GetSectionSymmetry() == ESymmetry.DoublySymmetric;

        /// <summary>
        /// Doubly symmetric sections use the base formula. Singly symmetric ones need only Fey, Fez
        /// and H. Anything else goes to the unsymmetric formula with the centroid offsets and r0,
        /// which is taken as the square root of the squared polar radius of gyration.
        /// </summary>
        public override double TorsionalOrFlexuralTorsionalBucklingStress(double Fex, double Fey, double Fez, double H)
        {
            if (GetSectionSymmetry() == ESymmetry.DoublySymmetric)
                return base.TorsionalOrFlexuralTorsionalBucklingStress(Fex, Fey, Fez, H);
            else
                if (GetSectionSymmetry() == ESymmetry.SinglySymmetric)
                return mDesignCode.FlexuralTorsionalElasticBucklingStressForSinglySymmetricMembers(Fey, Fez, H);
            else
                return mDesignCode.FlexuralTorsionalElasticBucklingStressForUnsymmetricMembers(Fex, Fey, Fez, GetSectionRgc(), GetSectionTgc(), Math.Sqrt(GetSquarePolarRadiousOfGiration()));
        }

        /// <summary>
        /// A non-slender unstiffened element gives no reduction (1). Otherwise kc is derived from
        /// the web clear depth, d minus both flange thicknesses, and tw. Qs then uses the worse
        /// flange ratio from UnstiffenedElementSlenderness.
        /// </summary>
        public override double UnstiffenedElememtReductionFactor(ECompressionSlendernessClassification UnstiffenedElementsClassification)
        {
            if (UnstiffenedElementsClassification == ECompressionSlendernessClassification.ClassNonSlender)
                return 1;
            else
            {
                double Kc = mDesignCode.CoefficientForSlenderUnstiffenedElementsKc(mSection.d - (mSection.tfBot + mSection.tfTop), mSection.tw);
                return mDesignCode.QsReductionFactorCaseB(GetMaterialFy(), GetMaterialE(), UnstiffenedElementSlenderness(), Kc);
            }
        }

        /// <summary>
        /// This member does not provide a major-axis yield moment; callers get null.
        /// </summary>
        public override double? YieldMomentx() => null;

        /// <summary>
        /// Only a section that is not doubly symmetric and is bent in reverse curvature uses the
        /// monosymmetry formula; all other cases return 1.
        /// </summary>
        protected override double RmCrossSectionMonosymmetryParameter(bool IsReverseCurvature)
        {
            if (GetSectionSymmetry() != ESymmetry.DoublySymmetric && IsReverseCurvature)
            {
                // Uses the narrower flange with its own thickness. When both widths are equal the
                // top flange is used, because bfTop > bfBot is then false.
                double iyc = mDesignCode.FlangeMomentOfInertiaAboutMinorAxis(mSection.bfTop > mSection.bfBot ? mSection.bfBot : mSection.bfTop, mSection.bfTop > mSection.bfBot ? mSection.tfBot : mSection.tfTop);
                return mDesignCode.CrossSectionMonosymmetryParameterForSinglySymmetricMembersSubjectToReverseCurvature(iyc, mSection.IttP);
            }
            return 1;
        }

        public override double? CLateralTorsionalBucklingFactor() => mDesignCode.CcoefficientForDoublySymmetricIShape();

        /// <summary>
        /// Uses the larger of the positive and negative major-axis elastic moduli.
        /// </summary>
        public override double? RtsEffectiveRadiusOfGyration() => mDesignCode.RtsEffectiveRadiusOfGyration(mSection.Itt, Math.Max(mSection.SrrPPos, mSection.SrrPNeg), mSection.Cw);

        /// <summary>
        /// The web-to-flange area ratio is needed only for F4 and F5. F2 and F3 get null, which the
        /// callers then pass on as Aw.
        /// </summary>
        public override double? AwTwoTimesWebFlangeRatio(bool PositiveMoment)
        {
            EFlexureDesignChapter designChapter = DesignChapter(PositiveMoment);
            switch (designChapter)
            {
                case EFlexureDesignChapter.F4:
                case EFlexureDesignChapter.F5:
                    return mDesignCode.TwoTimesWebFlangeRatio(Gethc(PositiveMoment), mSection.tw, FlangeWidth(PositiveMoment), FlangeThickness(PositiveMoment));
            }
            return null;
        }

        /// <summary>
        /// For F4 and F5, Aw must be non-null or the cast throws InvalidOperationException. The
        /// computed rt is what LpLimitingLength and LrLimitingLength take as Rt.
        /// </summary>
        public override double? RtEffectiveRadiusOfGyration(bool PositiveMoment, double? Aw)
        {
            EFlexureDesignChapter designChapter = DesignChapter(PositiveMoment);
            switch (designChapter)
            {
                case EFlexureDesignChapter.F4:
                case EFlexureDesignChapter.F5:
                    double ho = GetClearDepth();
                    double d = GetDistanceBetweenFlangeCentroids();
                    return mDesignCode.EffectiveRadiusOfGyrationForIShapesWithRectangularCompressionFlange(FlangeWidth(PositiveMoment), mSection.d, ho, d, (double)Aw);
            }
            return null;
        }

        /// <summary>
        /// F2 and F3 use the section's minor-axis radius RttP and ignore Rt. F4 and F5 need a
        /// non-null Rt from RtEffectiveRadiusOfGyration.
        /// </summary>
        public override double? LpLimitingLength(bool PositiveMoment, double? Rt)
        {
            EFlexureDesignChapter designChapter = DesignChapter(PositiveMoment);
            switch (designChapter)
            {
                case EFlexureDesignChapter.F2:
                case EFlexureDesignChapter.F3:
                    return mDesignCode.LpLimitingLengthForDoublySymmetricIShapedAndChannelsCompactSection(GetMaterialFy(), GetMaterialE(), mSection.RttP);
                case EFlexureDesignChapter.F4:
                case EFlexureDesignChapter.F5:
                    return mDesignCode.LpLimitingLengthForOtherIShapedMembers(GetMaterialFy(), GetMaterialE(), (double)Rt);
            }
            return null;
        }

        /// <summary>
        /// FL is defined only for F4. The two elastic moduli are passed negative first for positive
        /// moment and swapped for negative moment. Every other chapter gets null.
        /// </summary>
        public override double? FLCalculatedStress(bool PositiveMoment)
        {
            if (DesignChapter(PositiveMoment) == EFlexureDesignChapter.F4)
                if (PositiveMoment)
                    return mDesignCode.CalculatedStressFL(GetMaterialFy(), mSection.SrrPNeg, mSection.SrrPPos);
                else
                    return mDesignCode.CalculatedStressFL(GetMaterialFy(), mSection.SrrPPos, mSection.SrrPNeg);
            return null;
        }

        /// <summary>
        /// Returns null when the unbraced length does not exceed Lp, so Lp must be non-null. The
        /// nullable inputs each branch casts (Rts and C for F2/F3, FL and Rt for F4, Rt for F5)
        /// must also be non-null there.
        /// </summary>
        public override double? LrLimitingLength(bool PositiveMoment, double? Rt, double? FL, double? Rts, double? C, double? Lp)
        {

            if (Lb(PositiveMoment).IsLessOrEqualThan((double)Lp))
                return null;

            EFlexureDesignChapter designChapter = DesignChapter(PositiveMoment);

            switch (designChapter)
            {
                case EFlexureDesignChapter.F2:
                case EFlexureDesignChapter.F3:
                    return mDesignCode.LrLimitingLengthForDoublySymmetricIShapedAndChannelsCompactSection(GetMaterialFy(), GetMaterialE(), CompressionSectionModulusx(PositiveMoment), mSection.J,
                                                                                                          GetDistanceBetweenFlangeCentroids(), (double)Rts, (double)C);
                case EFlexureDesignChapter.F4:
                    return mDesignCode.LrLimitingLengthForOtherIShapedMembers((double)FL, GetMaterialE(), CompressionSectionModulusx(PositiveMoment), mSection.J,
                                                                              GetDistanceBetweenFlangeCentroids(), (double)Rt);
                case EFlexureDesignChapter.F5:
                    return mDesignCode.LrLimitingLengthForDoublyAndSinglySymmetricIShapedMembersWithSlenderWebs(GetMaterialFy(), GetMaterialE(), (double)Rt);
            }
            return null;
        }

        /// <summary>
        /// Rpc applies only under F4 and only for a compact or noncompact web. The noncompact case
        /// interpolates with the web lambda, lambda-p and lambda-r.
        /// </summary>
        public override double? RpcWebPlastificationFactor(bool PositiveMoment)
        {
            if (DesignChapter(PositiveMoment) == EFlexureDesignChapter.F4)
                switch (GetWebSlendernessClassification(PositiveMoment))
                {
                    case EFlexureSlendernessClassification.ClassCompact:
                        // Compression-side plastic moment over yield moment.
                        // MpPlasticBendingMomentCompressionx is non-null here because F4 is a
                        // handled chapter.
                        return mDesignCode.RpcCompactWebPlastificationFactor((double)MpPlasticBendingMomentCompressionx(PositiveMoment), MycMomentYieldingCompression(CompressionSectionModulusx(PositiveMoment)));
                    case EFlexureSlendernessClassification.ClassNonCompact:
                        return mDesignCode.RpcNonCompactWebPlastificationFactor((double)MpPlasticBendingMomentCompressionx(PositiveMoment), MycMomentYieldingCompression(CompressionSectionModulusx(PositiveMoment)),
                                                                                 GetWebSlendernessLambda(PositiveMoment), GetWebSlendernessLambdap(PositiveMoment), GetWebSlendernessLambdar(PositiveMoment));
                    case EFlexureSlendernessClassification.ClassSlender:
                        return null;
                }
            return null;
        }

        /// <summary>
        /// Unlike Rpc, Rpt is not restricted by chapter. It depends only on web classification,
        /// pairing the compression-side plastic moment with the tension-side yield moment, and a
        /// slender web gives null.
        /// </summary>
        public override double? RptWebPlastificationFactor(bool PositiveMoment)
        {
            EFlexureSlendernessClassification sectionClassification = GetWebSlendernessClassification(PositiveMoment);
            switch (sectionClassification)
            {
                case EFlexureSlendernessClassification.ClassCompact:
                    return mDesignCode.RptCompactWebPlastificationFactor((double)MpPlasticBendingMomentCompressionx(PositiveMoment), MytMomentYieldingTensionx(PositiveMoment));
                case EFlexureSlendernessClassification.ClassNonCompact:
                    return mDesignCode.RptNonCompactWebPlastificationFactor((double)MpPlasticBendingMomentCompressionx(PositiveMoment), MytMomentYieldingTensionx(PositiveMoment),
                                                                                         GetWebSlendernessLambda(PositiveMoment), GetWebSlendernessLambdap(PositiveMoment), GetWebSlendernessLambdar(PositiveMoment));
                case EFlexureSlendernessClassification.ClassSlender:
                    return null;
            }
            return null;
        }

        /// <summary>
        /// Rpg is computed only for a slender web, the case that sends DesignChapter to F5. Aw here
        /// is a plain double.
        /// </summary>
        public override double? RpgWebPlastificationFactor(bool PositiveMoment, double Aw)
        {

            if (GetWebSlendernessClassification(PositiveMoment) == EFlexureSlendernessClassification.ClassSlender)
                return mDesignCode.BendingStrengthReductionFactorRpg(GetMaterialFy(), GetMaterialE(), Gethc(PositiveMoment), mSection.tw, Aw);
            return null;
        }

        /// <summary>
        /// Returns null when Lb ≤ Lp, so Lp must be non-null. F2/F3 need C, Rts and Cb; F4 needs Rt
        /// and Cb; F5 needs Lr, Rt and Cb.
        /// </summary>
        public override double? LTBFcrCriticalStress(double? Cb, bool PositiveMoment, double? Rt, double? Lp, double? Lr,
                                                     double? Rts, double? C)
        {

            if (Lb(PositiveMoment).IsLessOrEqualThan((double)Lp))
                return null;

            EFlexureDesignChapter designChapter = DesignChapter(PositiveMoment);

            switch (designChapter)
            {
                case EFlexureDesignChapter.F2:
                case EFlexureDesignChapter.F3:
                    return mDesignCode.LTBCriticalStressForDoublySymmetricIShapedAndChannelsCompactSection(GetMaterialE(), CompressionSectionModulusx(PositiveMoment), mSection.J, (double)C,
                                                                                                            GetDistanceBetweenFlangeCentroids(), (double)Rts, (double)Cb, Lb(PositiveMoment));
                case EFlexureDesignChapter.F4:
                    // J here holds the ratio Iyc/Iy, not the torsional constant. When it is at
                    // most 0.23 the torsion term is dropped by passing zero. Example: Iyc 50, IttP
                    // 300 gives 0.167, so Jeff = 0.
                    double J = InertiaCompressionFlange(PositiveMoment) / mSection.IttP;
                    double Jeff = J.IsLessOrEqualThan(0.23) ? 0 : mSection.J;
                    return mDesignCode.LTBCriticalStressForOtherIShapedMembers(GetMaterialE(), CompressionSectionModulusx(PositiveMoment), Jeff, (double)Rt, GetDistanceBetweenFlangeCentroids(), (double)Cb, Lb(PositiveMoment));
                case EFlexureDesignChapter.F5:
                    if (Lb(PositiveMoment).IsLessOrEqualThan((double)Lp))
                        return null;
                    // Beyond Lr the elastic case C applies. Between Lp and Lr the linear case B
                    // applies.
                    if (Lb(PositiveMoment).IsGreaterThan((double)Lr))
                        return mDesignCode.LTBCriticalStressCaseCForDoublyAndSinglySymmetricIShapedMembersWithSlenderWebs(GetMaterialFy(), GetMaterialE(), Lb(PositiveMoment), (double)Rt, (double)Cb);
                    return mDesignCode.LTBCriticalStressCaseBForDoublyAndSinglySymmetricIShapedMembersWithSlenderWebs(GetMaterialFy(), Lb(PositiveMoment), (double)Lp, (double)Lr, (double)Cb);
            }

            return null;
        }

        /// <summary>
        /// Uses the web clear depth and tw. The moment sign has no effect on kc.
        /// </summary>
        public override double? KcCoefficientSlendedUnstiffenedElements(bool PositiveMoment) => mDesignCode.CoefficientForSlenderUnstiffenedElementsKc(GetClearDepth(), mSection.tw);

        /// <summary>
        /// Computed only under F5. A noncompact flange uses the lambda interpolation. A slender
        /// flange uses the compression flange dimensions and needs a non-null Kc. A compact flange
        /// gives null.
        /// </summary>
        public override double? FLBFcrCriticalStressx(bool PositiveMoment, double? Kc)
        {
            if (DesignChapter(PositiveMoment) == EFlexureDesignChapter.F5)
                switch (GetFlangeSlendernessClassification(PositiveMoment))
                {
                    case EFlexureSlendernessClassification.ClassNonCompact:
                        return mDesignCode.FLBCriticalStressForDoublyAndSinglySymmetricIShapedMembersWithSlenderWebsWithNonCompactFlanges(GetMaterialFy(), GetFlangeSlendernessLambda(PositiveMoment), GetFlangeSlendernessLambdap(PositiveMoment),
                                                                                                                                            GetFlangeSlendernessLambdar(PositiveMoment));
                    case EFlexureSlendernessClassification.ClassSlender:
                        return mDesignCode.FLBCriticalStressForDoublyAndSinglySymmetricIShapedMembersWithSlenderWebsWithSlenderFlanges(GetMaterialE(), FlangeWidth(PositiveMoment), FlangeThickness(PositiveMoment), (double)Kc);
                }
            return null;
        }

        /// <summary>
        /// The classification uses the flange for the given sign, but the slender-flange stress
        /// always uses whichever flange has the larger b/t ratio, via SlenderFlangeWidth and
        /// SlenderFlangeThickness.
        /// </summary>
        public override double? FLBFcrCriticalStressy(bool PositiveMoment)
        {
            if (GetFlangeSlendernessClassification(PositiveMoment) == EFlexureSlendernessClassification.ClassSlender)
                return mDesignCode.FLBCriticalStressForIShapedMembersAndChannelsBentAboutMinorAxisWithSlenderFlanges(GetMaterialE(), SlenderFlangeWidth(), SlenderFlangeThickness());
            return null;
        }

        /// <summary>
        /// After the early return for Lb ≤ Lp, the Lp &lt; Lb test in each branch always holds.
        /// Case B is therefore chosen when Lb ≤ Lr and case C otherwise.
        /// </summary>
        public override double? LateralTorsionalBucklingx(bool PositiveMoment, double? Cb, double? Lp, double? Lr, double? Fcr, double? Rpc, double? Rpg, double? B, double? FL, double? Me, double? My)
        {

            if (Lb(PositiveMoment).IsLessOrEqualThan((double)Lp))
                return null;

            EFlexureDesignChapter designChapter = DesignChapter(PositiveMoment);

            switch (designChapter)
            {
                case EFlexureDesignChapter.F2:
                case EFlexureDesignChapter.F3:
                    if (((double)Lp).IsLessThan(Lb(PositiveMoment)) && Lb(PositiveMoment).IsLessOrEqualThan((double)Lr))
                        return mDesignCode.NominalLTBForDoublySymmetricIShapedAndChannelsCompactSectionCaseB((double)Cb, (double)MpPlasticBendingMomentCompressionx(PositiveMoment), GetMaterialFy(), CompressionSectionModulusx(PositiveMoment), Lb(PositiveMoment), (double)Lp, (double)Lr);
                    // Case C needs a non-null Fcr, normally from LTBFcrCriticalStress.
                    return mDesignCode.NominalLTBForDoublySymmetricIShapedAndChannelsCompactSectionCaseC((double)Fcr, CompressionSectionModulusx(PositiveMoment), (double)MpPlasticBendingMomentCompressionx(PositiveMoment));
                case EFlexureDesignChapter.F4:
                    // F4 case B needs non-null Rpc and FL from RpcWebPlastificationFactor and
                    // FLCalculatedStress.
                    if (((double)Lp).IsLessThan(Lb(PositiveMoment)) && Lb(PositiveMoment).IsLessOrEqualThan((double)Lr))
                        return mDesignCode.NominalLTBForOtherIShapedMembersCaseB(MycMomentYieldingCompression(CompressionSectionModulusx(PositiveMoment)), (double)Rpc, (double)Cb, (double)FL,
                                                                                 CompressionSectionModulusx(PositiveMoment), Lb(PositiveMoment), (double)Lp, (double)Lr);
                    return mDesignCode.NominalLTBForOtherIShapedMembersCaseC((double)Fcr, CompressionSectionModulusx(PositiveMoment), (double)Rpc,
                                                                             MycMomentYieldingCompression(CompressionSectionModulusx(PositiveMoment)));
                case EFlexureDesignChapter.F5:
                    // F5 has a single expression combining Fcr, Rpg and the compression modulus.
                    // Both nullable inputs must be set.
                    return mDesignCode.NominalLTBForDoublyAndSinglySymmetricIShapedMembersWithSlenderWebs((double)Fcr, (double)Rpg, CompressionSectionModulusx(PositiveMoment));
            }

            return null;
        }

        /// <summary>
        /// A compact flange has no flange local buckling limit, so null is returned before the
        /// chapter is looked up. F2 falls through the switch to null.
        /// </summary>
        public override double? FlangeLocalBucklingx(bool PositiveMoment, double? Fcr, double? Kc, double? Rpc, double? Rpg, double? FL, double? Myielding)
        {

            if (GetFlangeSlendernessClassification(PositiveMoment) == EFlexureSlendernessClassification.ClassCompact)
                return null;

            EFlexureDesignChapter designChapter = DesignChapter(PositiveMoment);

            switch (designChapter)
            {
                case EFlexureDesignChapter.F3:
                    if (GetFlangeSlendernessClassification(PositiveMoment) == EFlexureSlendernessClassification.ClassNonCompact)
                        return mDesignCode.NominalFLBForDoublySymmetricIShapedWithCompactWebsAndNonCompactFlanges((double)MpPlasticBendingMomentCompressionx(PositiveMoment), GetMaterialFy(), CompressionSectionModulusx(PositiveMoment),
                                                                                                            GetFlangeSlendernessLambda(PositiveMoment), GetFlangeSlendernessLambdap(PositiveMoment), GetFlangeSlendernessLambdar(PositiveMoment));
                    // Reached for a slender flange in F3. Kc must be non-null.
                    return mDesignCode.NominalFLBForDoublySymmetricIShapedWithCompactWebsAndSlenderFlanges(GetMaterialE(), CompressionSectionModulusx(PositiveMoment), (double)Kc, GetFlangeSlendernessLambda(PositiveMoment));
                case EFlexureDesignChapter.F4:
                    if (GetFlangeSlendernessClassification(PositiveMoment) == EFlexureSlendernessClassification.ClassNonCompact)
                        return mDesignCode.NominalFLBForOtherIShapedMembersWithNonCompactFlanges(MycMomentYieldingCompression(CompressionSectionModulusx(PositiveMoment)), (double)FL, (double)Rpc, CompressionSectionModulusx(PositiveMoment),
                                                                                                 GetFlangeSlendernessLambda(PositiveMoment), GetFlangeSlendernessLambdap(PositiveMoment), GetFlangeSlendernessLambdar(PositiveMoment));
                    return mDesignCode.NominalFLBForOtherIShapedMembersWithSlenderFlanges(GetMaterialE(), CompressionSectionModulusx(PositiveMoment), (double)Kc, GetFlangeSlendernessLambda(PositiveMoment));
                case EFlexureDesignChapter.F5:
                    // Under F5 a missing Fcr is tolerated and yields null rather than throwing.
                    if (Fcr != null)
                        return mDesignCode.NominalFLBForDoublyAndSinglySymmetricIShapedMembersWithSlenderWebs((double)Fcr, CompressionSectionModulusx(PositiveMoment), (double)Rpg);
                    break;
            }

            return null;
        }

        /// <summary>
        /// Minor-axis flange local buckling. A noncompact flange interpolates from the minor-axis
        /// plastic moment, a slender flange needs a non-null Fcr, and a compact flange gives null.
        /// Both use the negative minor-axis modulus SttNeg.
        /// </summary>
        public override double? FlangeLocalBucklingy(bool PositiveMoment, double? Fcr, double? Myielding)
        {
            switch (GetFlangeSlendernessClassification(PositiveMoment))
            {
                case EFlexureSlendernessClassification.ClassNonCompact:
                    return mDesignCode.NominalFLBForIShapedMembersAndChannelsBentAboutMinorAxisWithNonCompactFlanges(MpPlasticBendingMomenty(), GetMaterialFy(), mSection.SttNeg,
                                                                                                                     GetFlangeSlendernessLambda(PositiveMoment), GetFlangeSlendernessLambdap(PositiveMoment), GetFlangeSlendernessLambdar(PositiveMoment));
                case EFlexureSlendernessClassification.ClassSlender:
                    return mDesignCode.NominalFLBForIShapedMembersAndChannelsBentAboutMinorAxisWithSlenderFlanges((double)Fcr, mSection.SttNeg);
            }
            return null;
        }

        /// <summary>
        /// Tension flange yielding is checked only when the tension-side modulus is smaller than
        /// the compression-side one. Example: Sxt 400 with Sxc 500 is checked, while Sxt 500 with
        /// Sxc 400 returns null.
        /// </summary>
        public override double? TensionFlangeYielding(bool PositiveMoment, double? Rpt)
        {
            if (TensionSectionModulus(PositiveMoment).IsGreaterOrEqualThan(CompressionSectionModulusx(PositiveMoment)))
                return null;

            EFlexureDesignChapter designChapter = DesignChapter(PositiveMoment);

            switch (designChapter)
            {
                case EFlexureDesignChapter.F4:
                    // F4 needs a non-null Rpt from RptWebPlastificationFactor.
                    return mDesignCode.NominalTensionFlangeForOtherIShapedMembers((double)Rpt, MytMomentYieldingTensionx(PositiveMoment));
                case EFlexureDesignChapter.F5:
                    return mDesignCode.NominalTensionFlangeYieldingForDoublyAndSinglySymmetricIShapedMembersWithSlenderWebsWithSlenderFlanges(GetMaterialFy(), TensionSectionModulus(PositiveMoment));
            }
            return null;
        }

        /// <summary>
        /// Only F4 (with Rpc) and F5 (with Rpg) have a compression flange yielding limit. F2 and F3
        /// return null.
        /// </summary>
        public override double? CompressionFlangeYielding(bool PositiveMoment, double? Rpc, double? Rpg)
        {

            EFlexureDesignChapter designChapter = DesignChapter(PositiveMoment);

            switch (designChapter)
            {
                case EFlexureDesignChapter.F4:
                    return mDesignCode.NominalCompressionFlangeYieldingForOtherIShapedMembers(GetMaterialFy(), CompressionSectionModulusx(PositiveMoment), (double)Rpc);
                case EFlexureDesignChapter.F5:
                    return mDesignCode.NominalFlangeYieldingForDoublyAndSinglySymmetricIShapedMembersWithSlenderWebs(GetMaterialFy(), (double)Rpg, CompressionSectionModulusx(PositiveMoment));
            }

            return null;
        }
        /// <summary>
        /// The yielding limit passes the smaller of the two major-axis elastic moduli, whatever the
        /// moment sign. The My argument is not used.
        /// </summary>
        public override double? MnYieldingx(bool PositiveMoment, double? My) => MpPlasticBendingMomentx(DesignChapter(PositiveMoment), Math.Min(mSection.SrrPPos, mSection.SrrPNeg));

        /// <summary>
        /// The minor-axis yielding limit is the minor-axis plastic moment. PositiveMoment and My
        /// are ignored.
        /// </summary>
        public override double? MnYieldingy(bool PositiveMoment, double? My) => MpPlasticBendingMomenty();

        /// <summary>
        /// Tension field action is considered only when the member flag is set and a clear
        /// stiffener spacing exists. The design code then decides from the web and both flange
        /// dimensions.
        /// </summary>
        public override bool IsTensionFieldActionApplicable()
        {
            if (ConsiderTensionFieldAction)
                if (ClearDistanceBetweenStiffeners != null)
                    return mDesignCode.IsTensionFieldActionPermitted(mSection.d, GetClearDepth(), mSection.tw, mSection.bfTop, mSection.tfTop, mSection.bfBot, mSection.tfBot,
                                                                     ((double)ClearDistanceBetweenStiffeners));
            return false;
        }

        /// <summary>
        /// Web height-to-thickness ratio from the clear depth and tw.
        /// </summary>
        public override double? WebSlendernessy() => mDesignCode.WebSlendernessRatio(GetClearDepth(), mSection.tw);

        /// <summary>
        /// Despite the name, this uses full flange width over thickness and picks the flange with
        /// the larger ratio. On a tie it falls back to the bottom flange.
        /// </summary>
        public override double? WebSlendernessx()
        {
            double bfTRatio = mSection.bfTop / mSection.tfTop;
            double bfBRatio = mSection.bfBot / mSection.tfBot;
            if (bfTRatio.IsGreaterThan(bfBRatio))
                return mDesignCode.WebSlendernessRatio(mSection.bfTop, mSection.tfTop);
            return mDesignCode.WebSlendernessRatio(mSection.bfBot, mSection.tfBot);
        }

        /// <summary>
        /// a is the stiffener spacing over the clear depth. Example: 1500 over 600 gives 2.5.
        /// ClearDistanceBetweenStiffeners and kvy must be non-null or the casts throw.
        /// </summary>
        public override double? NominalShearStrengthTensionFieldActiony(double? kvy, double WebSlendernessy, double Cvy)
        {
            double a = (double)ClearDistanceBetweenStiffeners / GetClearDepth();
            return mDesignCode.ShearStrengthTensionFieldAction(GetMaterialFy(), GetMaterialE(), ShearAreay(), Cvy, (double)kvy, WebSlendernessy, a);
        }

        /// <summary>
        /// A moment greater than zero selects the positive-moment compression modulus; zero or
        /// negative selects the negative one. Example: M = -120, S = 40 gives |-3| = 3.
        /// </summary>
        public override double FlexureStressx(double Momentx) => Math.Abs(Momentx / CompressionSectionModulusx(Momentx.IsGreaterThan(MathEx.ZERO)));

        /// <summary>
        /// Uses the same sign rule as FlexureStressx, chosen by the applied moment rather than by
        /// Mcx, so that stress and capacity are divided by the same modulus.
        /// </summary>
        public override double FlexureCapacityStressx(double Momentx, double Mcx) => Math.Abs(Mcx / CompressionSectionModulusx(Momentx.IsGreaterThan(MathEx.ZERO)));

        /// <summary>
        /// Computes the same t·b³/12 of the compression flange as InertiaCompressionFlange,
        /// selecting top for positive moment and bottom otherwise.
        /// </summary>
        public override double CompressionFlangeInertia(bool PositiveMoment)
        {
            if (PositiveMoment)
                return mSection.tfTop * Math.Pow(mSection.bfTop, 3.0) / 12;
            else
                return mSection.tfBot * Math.Pow(mSection.bfBot, 3.0) / 12;
        }

        public override CSeismicSectionClassifierAISC341_05 CreateSeismicClassifierAISC341_05(double Pu, bool IsCombinedFlexureAndAxial) => new CSeismicSectionClassifierAISC341_05(mDesignCode.DesignCodeAISC341_05, EShape.I, MemberType,
                                                                                                                                                    GetMaterialE(), GetMaterialFy(), Pu, mSection.Area, IsCombinedFlexureAndAxial);

        /// <summary>
        /// The web, with depth d minus both flange thicknesses, is always added. Flanges are added
        /// at half width according to which elements are in compression, and any other enum value
        /// adds the web only.
        /// </summary>
        public override void AssignSeismicClassificationSectionInformationAISC341_05(CSeismicSectionClassifierAISC341_05 SeismicSectionClassifier, EElementUnderCompression ElementUnderCompression)
        {
            SeismicSectionClassifier.AddSectionSegment(ESegmentType.Web_I_C, mSection.d - (mSection.tfTop + mSection.tfBot), mSection.tw);

            switch (ElementUnderCompression)
            {
                case EElementUnderCompression.WholeSection:
                    SeismicSectionClassifier.AddSectionSegment(ESegmentType.Flange_BuiltUpI, mSection.bfTop / 2, mSection.tfTop);
                    SeismicSectionClassifier.AddSectionSegment(ESegmentType.Flange_BuiltUpI, mSection.bfBot / 2, mSection.tfBot);
                    break;
                case EElementUnderCompression.TopElements:
                    SeismicSectionClassifier.AddSectionSegment(ESegmentType.Flange_BuiltUpI, mSection.bfTop / 2, mSection.tfTop);
                    break;
                case EElementUnderCompression.BottomElements:
                    SeismicSectionClassifier.AddSectionSegment(ESegmentType.Flange_BuiltUpI, mSection.bfBot / 2, mSection.tfBot);
                    break;
            }
        }

        /// <summary>
        /// Combines E·Cw with G·J from the base section accessors. The Theta methods below all use
        /// this value.
        /// </summary>
        public override double? TorsionalStiffness() => mDesignCode.TorsionalStiffness(GetMaterialE(), GetSectionCw(), GetMaterialG(), GetSectionJ());

        /// <summary>
        /// The C4 case number is looked up on every call from the two end conditions and the torque
        /// type. The same arguments go to the first, second and third derivative methods.
        /// </summary>
        public override double? ThetaOneDash(double? DesignStationLocation, Torque torque)
            => mDesignCode.ThetaOneDash(DesignStationLocation, torque, TorsionalStiffness(), Length, mDesignCode.CaseNumberTableC4(StartBoundaryCondtion, EndBoundaryCondtion, torque.typeOfTorque),
                     StartBoundaryCondtion, EndBoundaryCondtion, GetMaterialG(), GetSectionJ());

        public override double? ThetaTwoDash(double? DesignStationLocation, Torque torque)
             => mDesignCode.ThetaTwoDash(DesignStationLocation, torque, TorsionalStiffness(), Length, mDesignCode.CaseNumberTableC4(StartBoundaryCondtion, EndBoundaryCondtion, torque.typeOfTorque),
                     StartBoundaryCondtion, EndBoundaryCondtion, GetMaterialG(), GetSectionJ());

        public override double? ThetaThreeDash(double? DesignStationLocation, Torque torque)
            => mDesignCode.ThetaThreeDash(DesignStationLocation, torque, TorsionalStiffness(), Length, mDesignCode.CaseNumberTableC4(StartBoundaryCondtion, EndBoundaryCondtion, torque.typeOfTorque),
                     StartBoundaryCondtion, EndBoundaryCondtion, GetMaterialG(), GetSectionJ());
    }
}
