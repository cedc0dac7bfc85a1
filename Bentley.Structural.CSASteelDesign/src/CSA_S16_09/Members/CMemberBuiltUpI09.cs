/*
 * Provides built-up I-section geometry, with separate top and bottom flange sizes, to the shared
 * CMember09 design checks. It covers classification element lists, ineffective-width inertia
 * reductions, neutral-axis distances, and compression and shear areas. It also picks which
 * design-code formula to use for interaction, buckling and thin-web resistance. The flange in
 * compression arrives as an EElementInCompression value. WholeSection and unrecognised values fall
 * back to the top-flange inputs or to the smaller flange. Effective widths use the single
 * governing yield from GetMaterialFy(), while classification elements use the yield for each
 * plate's own thickness.
 */
using Bentley.Structural.CSASteelDesign.CSA_S16_09.DesignCode;
using Bentley.Structural.CSASteelDesign.CSA_S16_09.Member;
using Bentley.Structural.CSASteelDesign.CSA_S16_09.SeismicDesignCode;
using Bentley.Structural.CSASteelDesign.CSA_S16_09.SectionClassifier;
using Bentley.Structural.CSASteelDesign.SectionClassifier;
using SteelSectionsLibrary;
using System;
namespace Bentley.Structural.CSASteelDesign.CSA_S16_09.Members {
    internal class CMemberBuiltUpI09 : CMember09 {
        /// <summary>
        /// Kept alongside the base-class copy so this class can call the 09 design-code formulas
        /// directly; both fields are set once in the constructor.
        /// </summary>
        private readonly IDesignCode09 mDesignCode;
        private readonly ISectionBuiltUpI mSection;

        /// <summary>
        /// Half the ho value for the compressed flange. The bottom case passes the centroid offset
        /// negated, with the bottom flange thickness. WholeSection and unrecognised values use the
        /// top-flange inputs.
        /// </summary>
        private double GetDepthOfWebInCompression(EElementInCompression ElementInCompression) {
            switch (ElementInCompression) {
                case EElementInCompression.WholeSection:
                case EElementInCompression.TopElement:
                    return mDesignCode.hoIShapedSections(mSection.d, mSection.Tgc, mSection.tfTop) / 2.0;
                case EElementInCompression.BottomElement:
                    return mDesignCode.hoIShapedSections(mSection.d, -mSection.Tgc, mSection.tfBot) / 2.0;
                default:
                    return mDesignCode.hoIShapedSections(mSection.d, mSection.Tgc, mSection.tfTop) / 2.0;
            }
        }

        /// <summary>
        /// Doubles the one-edge effective width because the flange has an outstand on each side of
        /// the web; it uses the governing GetMaterialFy() rather than the flange's own yield.
        /// </summary>
        private double GetTopFlangeEffectiveWidth() {
            return 2.0 * mDesignCode.EffectiveWidthForFlangeSupportedAlongOneEdge(mSection.tfTop, GetMaterialFy());
        }

        private double GetBotFlangeEffectiveWidth() {
            return 2.0 * mDesignCode.EffectiveWidthForFlangeSupportedAlongOneEdge(mSection.tfBot, GetMaterialFy());
        }

        /// <summary>
        /// Adds one outstand of half the flange width; bending classification lists a single
        /// outstand per compressed flange, whereas compression classification lists two.
        /// </summary>
        private void AddBotFlangeSegment(CSectionClassifier SectionClassifier) {
            SectionClassifier.AddElement(mSection.bfBot / 2.0, mSection.tfBot, GetMaterialFy(mSection.tfBot), EElementType.SupportedAlongOneEdgeSymmetricAxis);
        }

        private void AddTopFlangeSegment(CSectionClassifier SectionClassifier) {
            SectionClassifier.AddElement(mSection.bfTop / 2.0, mSection.tfTop, GetMaterialFy(mSection.tfTop), EElementType.SupportedAlongOneEdgeSymmetricAxis);
        }

        /// <summary>
        /// Clear web height times web thickness, so the flanges are excluded.
        /// </summary>
        private double GetWebShearArea() {
            return Geth() * mSection.tw;
        }

        /// <summary>
        /// Clear web height between the flanges, e.g. d = 600, tfTop = 20 and tfBot = 25 give 555.
        /// </summary>
        private double Geth() {
            return mSection.d - mSection.tfTop - mSection.tfBot;
        }

        /// <summary>
        /// Each flange goes in as two identical outstands of bf/2, one for each side of the web.
        /// The clear web depth follows as a two-edge element. Each plate uses the yield for its own
        /// thickness.
        /// </summary>
        protected override void AddSegmentsToCompressionClassification(CSectionClassifier SectionClassifier) {
            SectionClassifier.AddElement(mSection.bfTop / 2.0, mSection.tfTop, GetMaterialFy(mSection.tfTop), EElementType.SupportedAlongOneEdgeSymmetricAxis);
            SectionClassifier.AddElement(mSection.bfTop / 2.0, mSection.tfTop, GetMaterialFy(mSection.tfTop), EElementType.SupportedAlongOneEdgeSymmetricAxis);
            SectionClassifier.AddElement(mSection.bfBot / 2.0, mSection.tfBot, GetMaterialFy(mSection.tfBot), EElementType.SupportedAlongOneEdgeSymmetricAxis);
            SectionClassifier.AddElement(mSection.bfBot / 2.0, mSection.tfBot, GetMaterialFy(mSection.tfBot), EElementType.SupportedAlongOneEdgeSymmetricAxis);
            SectionClassifier.AddElement(mSection.d - (mSection.tfTop + mSection.tfBot), mSection.tw, GetMaterialFy(mSection.tw), EElementType.WebsSupportedOnBothEdges);
        }

        /// <summary>
        /// Lists only the compressed flange or flanges, both for WholeSection and unrecognised
        /// values; the web is always added last.
        /// </summary>
        protected override void AddSegmentsToBendingClassification(CSectionClassifier SectionClassifier, EElementInCompression ElementInCompression) {
            switch (ElementInCompression) {
                case EElementInCompression.WholeSection:
                    AddTopFlangeSegment(SectionClassifier);
                    AddBotFlangeSegment(SectionClassifier);
                    break;
                case EElementInCompression.TopElement:
                    AddTopFlangeSegment(SectionClassifier);
                    break;
                case EElementInCompression.BottomElement:
                    AddBotFlangeSegment(SectionClassifier);
                    break;
                default:
                    AddTopFlangeSegment(SectionClassifier);
                    AddBotFlangeSegment(SectionClassifier);
                    break;
            }
            SectionClassifier.AddElement(mSection.d - (mSection.tfTop + mSection.tfBot), mSection.tw, GetMaterialFy(mSection.tw), EElementType.WebsSupportedOnBothEdges);
        }

        /// <summary>
        /// Takes the smaller of the yields for the thicker flange and for the web, so one value
        /// governs every effective-width calculation.
        /// </summary>
        protected override double GetMaterialFy() {
            return Math.Min(GetMaterialFy(Math.Max(mSection.tfBot, mSection.tfTop)), GetMaterialFy(mSection.tw));
        }

        /// <summary>
        /// Returns 0 when the effective width reaches the full top-flange width. Otherwise it takes
        /// the ineffective strip, bfTop minus the effective width by tfTop, at the distance to the
        /// top flange's mid-thickness. Example: bfTop = 300 with an effective width of 240 leaves a
        /// 60-wide strip.
        /// </summary>
        protected override double GetNonEffectiveInertiarrPos() {
            if (!MathExtensions.MathEx.IsLessThan(GetTopFlangeEffectiveWidth(), mSection.bfTop)) {
                return 0.0;
            }
            return 2 * mDesignCode.SteinerInertiaOfSegment(mSection.bfTop - GetTopFlangeEffectiveWidth(), mSection.tfTop, GetDistanceToNeutralAxistPos() - mSection.tfTop / 2.0);
        }

        /// <summary>
        /// Mirrors the positive case for the bottom flange, measured with the negative-side
        /// neutral-axis distance.
        /// </summary>
        protected override double GetNonEffectiveInertiarrNeg() {
            if (!MathExtensions.MathEx.IsLessThan(GetBotFlangeEffectiveWidth(), mSection.bfBot)) {
                return 0.0;
            }
            return 2 * mDesignCode.SteinerInertiaOfSegment(mSection.bfBot - GetBotFlangeEffectiveWidth(), mSection.tfBot, GetDistanceToNeutralAxistNeg() - mSection.tfBot / 2.0);
        }

        /// <summary>
        /// Adds the ineffective strips of both flanges using InertiaOfSegment with no offset term;
        /// a fully effective flange contributes 0.
        /// </summary>
        protected override double GetNonEffectiveInertiattPos() {
            var TopFlangeInertia = 0.0;
            var BotFlangeInertia = 0.0;
            if (MathExtensions.MathEx.IsLessThan(GetTopFlangeEffectiveWidth(), mSection.bfTop)) {
                TopFlangeInertia = mDesignCode.InertiaOfSegment(mSection.tfTop, mSection.bfTop - GetTopFlangeEffectiveWidth());
            }
            if (MathExtensions.MathEx.IsLessThan(GetBotFlangeEffectiveWidth(), mSection.bfBot)) {
                BotFlangeInertia = mDesignCode.InertiaOfSegment(mSection.tfBot, mSection.bfBot - GetBotFlangeEffectiveWidth());
            }
            return TopFlangeInertia + BotFlangeInertia;
        }

        /// <summary>
        /// Same value as the positive side, since the sum already covers both flanges.
        /// </summary>
        protected override double GetNonEffectiveInertiattNeg() {
            return GetNonEffectiveInertiattPos();
        }

        /// <summary>
        /// Uses half the wider flange width, so with unequal flanges the narrower one never sets
        /// this distance; Rgc is subtracted here and added on the negative side.
        /// </summary>
        protected override double GetDistanceToNeutralAxisrPos() {
            return Math.Max(mSection.bfTop, mSection.bfBot) / 2.0 - mSection.Rgc;
        }

        protected override double GetDistanceToNeutralAxisrNeg() {
            return Math.Max(mSection.bfTop, mSection.bfBot) / 2.0 + mSection.Rgc;
        }

        /// <summary>
        /// Half depth shifted by Tgc; the negative side adds it, so the two distances always sum to
        /// d.
        /// </summary>
        protected override double GetDistanceToNeutralAxistPos() {
            return mSection.d / 2.0 - mSection.Tgc;
        }

        protected override double GetDistanceToNeutralAxistNeg() {
            return mSection.d / 2.0 + mSection.Tgc;
        }

        /// <summary>
        /// WholeSection and unrecognised values return the smaller flange area, e.g. 300×20 = 6000
        /// against 250×25 = 6250 gives 6000.
        /// </summary>
        protected override double GetCompressionFlangeArea(EElementInCompression ElementInCompression) {
            var TopFlange = mSection.tfTop * mSection.bfTop;
            var BotFlange = mSection.tfBot * mSection.bfBot;
            switch (ElementInCompression) {
                case EElementInCompression.WholeSection:
                    return Math.Min(TopFlange, BotFlange);
                case EElementInCompression.TopElement:
                    return TopFlange;
                case EElementInCompression.BottomElement:
                    return BotFlange;
                default:
                    return Math.Min(TopFlange, BotFlange);
            }
        }

        /// <summary>
        /// Half the ho of the compressed flange times the web thickness.
        /// </summary>
        protected override double GetCompressionWebArea(EElementInCompression ElementInCompression) {
            return GetDepthOfWebInCompression(ElementInCompression) * mSection.tw;
        }

        protected override double GetShearAreat() {
            return GetWebShearArea();
        }

        /// <summary>
        /// Full area of both flanges.
        /// </summary>
        protected override double GetShearArear() {
            return mSection.bfTop * mSection.tfTop + mSection.bfBot * mSection.tfBot;
        }

        protected override double? GetShearSectionDepthToThicknessRatiot() {
            return Geth() / mSection.tw;
        }

        /// <summary>
        /// Largest half-width-to-thickness ratio of the two flanges.
        /// </summary>
        protected override double? GetShearSectionDepthToThicknessRatior() {
            var TopFlange = mSection.bfTop / 2.0 / mSection.tfTop;
            var BotFlange = mSection.bfBot / 2.0 / mSection.tfBot;
            return Math.Max(TopFlange, BotFlange);
        }

        /// <summary>
        /// Reads ClearDistanceBetweenStiffeners.Value, so it throws InvalidOperationException when
        /// no spacing is set; the ratio is spacing over clear web height.
        /// </summary>
        protected override double? GetShearSectionStiffenerDistanceToDepthRatiot() {
            return ClearDistanceBetweenStiffeners.Value / Geth();
        }

        /// <summary>
        /// The Class 1 and 2 I-section interaction needs a non-null Beta, which Beta in this class
        /// supplies under the same test; otherwise the base interaction is used.
        /// </summary>
        public override double AxialCompressionAndBendingStrength(double Cf, double Cr, double U1x, double Mfx, double Mrx, double U1y, double Mfy, double Mry, double? Beta, ESectionClass SectionClass) {
            if (AxialCompressionAndBendingClass1And2ForISectionApply(SectionClass)) {
                return mDesignCode.AxialCompressionAndBendingForClass1AndClass2ISection(Cf, Cr, U1x, Mfx, Mrx, Beta.Value, U1y, Mfy, Mry);
            }
            return base.AxialCompressionAndBendingStrength(Cf, Cr, U1x, Mfx, Mrx, U1y, Mfy, Mry, Beta, SectionClass);
        }

        /// <summary>
        /// Braced frames checking cross-sectional strength get a fixed beta; other cases need a
        /// non-null Lambday. Returns null when the Class 1 and 2 I-section rule does not apply.
        /// </summary>
        public override double? Beta(double? Lambday, ESectionClass SectionClass, bool IsCrossSectionalStrength) {
            if (AxialCompressionAndBendingClass1And2ForISectionApply(SectionClass)) {
                if (IsCrossSectionalStrength && FrameTyper == EFrameType.Braced) {
                    return mDesignCode.BetaForBracedFramesInCrossSectionalStrength();
                }
                return mDesignCode.Beta(Lambday.Value);
            }
            return null;
        }

        /// <summary>
        /// Half depth, minus the centroid offset Tgc, plus the shear-centre offset TscP.
        /// </summary>
        protected override double? GetDistanceFromTopFlangeToShearCenter() {
            return mSection.d / 2.0 - mSection.Tgc + mSection.TscP;
        }

        public CMemberBuiltUpI09(IDesignCode09 DesignCode, ISeismicDesignCode09 SeismicDesignCode, ISectionBuiltUpI Section, CMaterial Material, double Length) :
            base(DesignCode, SeismicDesignCode, Section, Material, Length) {
            mDesignCode = DesignCode;
            mSection = Section;
        }

        /// <summary>
        /// Always false under continuous flexural-torsional restraint. Otherwise true for a section
        /// that is not doubly symmetric or whose compression class is Class 4.
        /// </summary>
        public override bool FlexuralTorsionalBucklingApply() {
            if (ContinuousFlexuralTorsionalRestraint) {
                return false;
            }
            return (GetSectionSymmetry() != ESymmetry.DoublySymmetric) || GetCompressionClass().SectionClass == ESectionClass.Class4;
        }

        /// <summary>
        /// ClassH uses the welded parameter; ClassC and every other category use the hot-rolled
        /// one.
        /// </summary>
        public override double ParameterForCompressiveResistance() {
            switch (ManufacturingCategory) {
                case EManufacturingCategory.ClassC:
                    return mDesignCode.ParameterForCompressiveResistanceForHotRolled();
                case EManufacturingCategory.ClassH:
                    return mDesignCode.ParameterForCompressiveResistanceForWelded();
                default:
                    return mDesignCode.ParameterForCompressiveResistanceForHotRolled();
            }
        }

        /// <summary>
        /// Doubly symmetric sections use the base calculation. Otherwise a non-zero shear-centre
        /// offset TscP selects Feyz, which ignores Fex, and a zero TscP selects the asymmetric form
        /// using all three stresses.
        /// </summary>
        public override double FeFlexuralTorsionalBuckling(double Fex, double Fey, double Fez) {
            if ((GetSectionSymmetry() == ESymmetry.DoublySymmetric)) {
                return base.FeFlexuralTorsionalBuckling(Fex, Fey, Fez);
            }
            if (!MathExtensions.MathEx.IsZero(mSection.TscP)) {
                return mDesignCode.Feyz(Fey, Fez, mSection.RscP, mSection.TscP, mSection.r0);
            }
            return mDesignCode.AsymmetricFe(Fex, Fey, Fez, mSection.RscP, mSection.TscP, mSection.r0);
        }

        public override bool CanWebBeStiffened() {
            return true;
        }

        public override bool HasTwoFlanges() {
            return true;
        }

        /// <summary>
        /// Chooses the flange the same way as GetCompressionFlangeArea, taking the smaller inertia
        /// for WholeSection and unrecognised values.
        /// </summary>
        public override double? CompressionFlangeInertia(EElementInCompression ElementInCompression) {
            var TopFlange = mDesignCode.InertiaOfSegment(mSection.tfTop, mSection.bfTop);
            var BotFlange = mDesignCode.InertiaOfSegment(mSection.tfBot, mSection.bfBot);
            switch (ElementInCompression) {
                case EElementInCompression.WholeSection:
                    return Math.Min(TopFlange, BotFlange);
                case EElementInCompression.TopElement:
                    return TopFlange;
                case EElementInCompression.BottomElement:
                    return BotFlange;
                default:
                    return Math.Min(TopFlange, BotFlange);
            }
        }

        /// <summary>
        /// Single curvature uses the two-flange formula; otherwise CompressionFlangeInertia must be
        /// non-null and is combined with IttP.
        /// </summary>
        public override double omega3(bool IsSingleCurvature, double Omega2, double? CompressionFlangeInertia) {
            if (IsSingleCurvature) {
                return mDesignCode.omega3ForTwoFlangesSection(Omega2);
            }
            return mDesignCode.omega3(Omega2, CompressionFlangeInertia.Value, mSection.IttP);
        }

        /// <summary>
        /// When the compressed flange is Class 4, EffectiveSectionModulus must be non-null and
        /// replaces GetSectionModulusr. The other inputs are the web shear area, the compressed
        /// flange area and the clear web height.
        /// </summary>
        public override double? CorrectedThinWebMomentResistance(EElementInCompression ElementInCompression, double Mr, double Mf, double Cf, double PhiCy, double? EffectiveSectionModulus) {
            if (GetFlangeFlexuralCompressionClass(ElementInCompression).SectionClass == ESectionClass.Class4) {
                return mDesignCode.ThinWebMomentResistance(Mr, Mf, GetWebShearArea(), GetCompressionFlangeArea(ElementInCompression), EffectiveSectionModulus.Value, Geth(), mSection.tw, Cf, PhiCy);
            }
            return mDesignCode.ThinWebMomentResistance(Mr, Mf, GetWebShearArea(), GetCompressionFlangeArea(ElementInCompression), GetSectionModulusr(ElementInCompression), Geth(), mSection.tw, Cf, PhiCy);
        }

        /// <summary>
        /// Only sections that are not doubly symmetric, such as those with unequal flanges, need
        /// this check.
        /// </summary>
        public override bool YieldAtServiceLoadApply() {
            return GetSectionSymmetry() != ESymmetry.DoublySymmetric;
        }

        /// <summary>
        /// Only loads applied at the top flange trigger combined bending and torsion.
        /// </summary>
        public override bool CombinedBendingAndTorsionApply() {
            return LoadHeightPosition == ELoadHeightPosition.TopFlange;
        }

    }
}
