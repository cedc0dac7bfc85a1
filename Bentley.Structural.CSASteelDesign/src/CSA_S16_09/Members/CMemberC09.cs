/*
 * Provides channel geometry to the shared CMember09 checks, with one flange width bf and thickness
 * tf serving both flanges. A single yield from GetMaterialFy() is used for every element.
 * Compression classification lists both flanges at full width bf as one-edge unsymmetric
 * outstands, plus the web between the flanges. Bending classification lists one flange and the
 * web. The section reports itself as doubly symmetric, and its flexural-torsional buckling stress
 * always comes from Feyz, so Fex is unused.
 */
using Bentley.Structural.CSASteelDesign.CSA_S16_09.DesignCode;
using Bentley.Structural.CSASteelDesign.CSA_S16_09.Member;
using Bentley.Structural.CSASteelDesign.CSA_S16_09.SeismicDesignCode;
using Bentley.Structural.CSASteelDesign.CSA_S16_09.SectionClassifier;
using SteelSectionsLibrary;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_09.Members {
    internal class CMemberC09 : CMember09 {
        private readonly IDesignCode09 mDesignCode;
        private readonly ISectionC mSection;

        /// <summary>
        /// Half the ho built from depth, centroid offset and flange thickness; the same value
        /// serves whichever element is in compression.
        /// </summary>
        private double GetDepthOfWebInCompression() {
            return mDesignCode.hoIShapedSections(mSection.d, mSection.Tgc, mSection.tf) / 2.0;
        }

        /// <summary>
        /// One-edge effective width, not doubled, because bf is treated as a single outstand.
        /// </summary>
        private double GetFlangeEffectiveWidth() {
            return mDesignCode.EffectiveWidthForFlangeSupportedAlongOneEdge(mSection.tf, GetMaterialFy());
        }

        /// <summary>
        /// Two-edge effective width of the web, compared against the full depth d rather than the
        /// clear height.
        /// </summary>
        private double GetWebEffectiveWidth() {
            return mDesignCode.EffectiveWidthForFlangeSupportedAlongTwoEdges(mSection.tw, GetMaterialFy());
        }

        protected override void AddSegmentsToCompressionClassification(CSectionClassifier SectionClassifier) {
            SectionClassifier.AddElement(mSection.bf, mSection.tf, GetMaterialFy(), EElementType.SupportedAlongOneEdgeUnsymmetricAxis);
            SectionClassifier.AddElement(mSection.bf, mSection.tf, GetMaterialFy(), EElementType.SupportedAlongOneEdgeUnsymmetricAxis);
            SectionClassifier.AddElement(mSection.d - 2.0 * mSection.tf, mSection.tw, GetMaterialFy(), EElementType.WebsSupportedOnBothEdges);
        }

        protected override void AddSegmentsToBendingClassification(CSectionClassifier SectionClassifier, EElementInCompression ElementInCompression) {
            SectionClassifier.AddElement(mSection.bf, mSection.tf, GetMaterialFy(), EElementType.SupportedAlongOneEdgeUnsymmetricAxis);
            SectionClassifier.AddElement(mSection.d - 2.0 * mSection.tf, mSection.tw, GetMaterialFy(), EElementType.WebsSupportedOnBothEdges);
        }

        /// <summary>
        /// Ineffective flange strip, bf minus the effective width, offset from d/2 to the flange
        /// mid-thickness; the negative side returns the same value.
        /// </summary>
        protected override double GetNonEffectiveInertiarrPos() {
            return mDesignCode.SteinerInertiaOfSegment(mSection.bf - GetFlangeEffectiveWidth(), mSection.tf, GetDistanceToNeutralAxistPos() - mSection.tf / 2.0);
        }

        protected override double GetNonEffectiveInertiarrNeg() {
            return GetNonEffectiveInertiarrPos();
        }

        /// <summary>
        /// Returns 0 unless d exceeds the web effective width. Otherwise the ineffective web strip
        /// is offset by the positive r-side distance less half the web thickness. Example: d = 300
        /// with an effective width of 250 gives a 50-long strip.
        /// </summary>
        protected override double GetNonEffectiveInertiattPos() {
            if (MathExtensions.MathEx.IsGreaterThan(mSection.d, GetWebEffectiveWidth())) {
                return mDesignCode.SteinerInertiaOfSegment(mSection.d - GetWebEffectiveWidth(), mSection.tw, GetDistanceToNeutralAxisrPos() - mSection.tw / 2.0);
            }
            return 0.0;
        }

        /// <summary>
        /// Ineffective flange strip with no offset term.
        /// </summary>
        protected override double GetNonEffectiveInertiattNeg() {
            return mDesignCode.InertiaOfSegment(mSection.tf, mSection.bf - GetFlangeEffectiveWidth());
        }

        protected override double GetDistanceToNeutralAxisrPos() {
            return mSection.bf / 2.0 - mSection.Rgc;
        }

        protected override double GetDistanceToNeutralAxisrNeg() {
            return mSection.bf / 2.0 + mSection.Rgc;
        }

        /// <summary>
        /// Half depth with no centroid shift, the same on both sides.
        /// </summary>
        protected override double GetDistanceToNeutralAxistPos() {
            return mSection.d / 2.0;
        }

        protected override double GetDistanceToNeutralAxistNeg() {
            return GetDistanceToNeutralAxistPos();
        }

        protected override double GetCompressionFlangeArea(EElementInCompression ElementInCompression) {
            return mSection.tf * mSection.bf;
        }

        protected override double GetCompressionWebArea(EElementInCompression ElementInCompression) {
            return GetDepthOfWebInCompression() * mSection.tw;
        }

        /// <summary>
        /// Both flanges at full width.
        /// </summary>
        protected override double GetShearArear() {
            return 2.0 * mSection.bf * mSection.tf;
        }

        /// <summary>
        /// Uses the full depth d, not the clear web height.
        /// </summary>
        protected override double GetShearAreat() {
            return mSection.d * mSection.tw;
        }

        protected override double? GetShearSectionDepthToThicknessRatior() {
            return mSection.bf / mSection.tf;
        }

        protected override double? GetShearSectionDepthToThicknessRatiot() {
            return mSection.d / mSection.tw;
        }

        /// <summary>
        /// Throws InvalidOperationException when ClearDistanceBetweenStiffeners is unset; otherwise
        /// divides the spacing by the full depth d.
        /// </summary>
        protected override double? GetShearSectionStiffenerDistanceToDepthRatiot() {
            return ClearDistanceBetweenStiffeners.Value / mSection.d;
        }

        protected override double? GetDistanceFromTopFlangeToShearCenter() {
            return mSection.d / 2.0 + mSection.Tgc + mSection.TscP;
        }

        public CMemberC09(IDesignCode09 DesignCode, ISeismicDesignCode09 SeismicDesignCode, ISectionC Section, CMaterial Material, double Length) :
            base(DesignCode, SeismicDesignCode, Section, Material, Length) {
            mDesignCode = DesignCode;
            mSection = Section;
        }

        public override double FeFlexuralTorsionalBuckling(double Fex, double Fey, double Fez) {
            return mDesignCode.Feyz(Fey, Fez, mSection.RscP, mSection.TscP, mSection.r0);
        }

        public override bool CanWebBeStiffened() {
            return true;
        }

        public override bool HasTwoFlanges() {
            return true;
        }

        /// <summary>
        /// Same inertia for every compression case, since both flanges share bf and tf.
        /// </summary>
        public override double? CompressionFlangeInertia(EElementInCompression ElementInCompression) {
            return mDesignCode.InertiaOfSegment(mSection.tf, mSection.bf);
        }

        /// <summary>
        /// CompressionFlangeInertia must be non-null when IsSingleCurvature is false.
        /// </summary>
        public override double omega3(bool IsSingleCurvature, double Omega2, double? CompressionFlangeInertia) {
            if (IsSingleCurvature) {
                return mDesignCode.omega3ForTwoFlangesSection(Omega2);
            }
            return mDesignCode.omega3(Omega2, CompressionFlangeInertia.Value, mSection.IttP);
        }

        public override ESymmetry GetSectionSymmetry() {
            return ESymmetry.DoublySymmetric;
        }

        public override bool CombinedBendingAndTorsionApply() {
            return LoadHeightPosition == ELoadHeightPosition.TopFlange;
        }
    }
}
