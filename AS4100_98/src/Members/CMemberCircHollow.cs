/*
 * Adapts a circular hollow section to the shared member code. Classification sees one ring element
 * under uniform stress, and a slender section gets its own effective modulus rule. Shear comes
 * from the effective area, and there is no finite full lateral restraint length limit.
 */
using System;
using ASSteelDesignLibrary;
using SteelSectionsLibrary;

namespace AS4100_98
{
    /// <summary>
    /// Circular hollow section: one element, classified by (do / t)(fy / 250). Cold-formed (CF)
    /// unless set otherwise. It does not buckle laterally.
    /// </summary>
    internal class CMemberCircHollow : CMember
    {
        private readonly ISectionCH mSection;

        public CMemberCircHollow(IDesignCode DesignCode, ISectionCH Section, IMaterial Material, double Length)
            : base(DesignCode, Section, Material, Length)
        {
            mSection = Section;
            // Set in the body, after the base constructor has run, so any use of
            // ResidualStressCategory inside the base constructor does not see CF.
            ResidualStressCategory = EResidualStressCategory.CF;
        }

        protected override double WebDepth() { return mSection.D; }
        protected override double WebThickness() { return mSection.t; }
        protected override double FlangeThickness() { return mSection.t; }
        protected override int WebCount() { return 1; }

        protected override void AssignSectionInformation(CSectionClassifier Classifier, IForce Force)
        {
            // The outer diameter D is the element width, and the distribution is Uniform whatever
            // the force.
            Classifier.AddSegment(mSection.D, mSection.t, GetMaterialFy(mSection.t), EEdgesSupported.Both, EStressDistribution.Uniform, false);
        }

        /// <summary>
        /// Slender circular hollow sections (5.2.5): Ze = min(Z sqrt(lambda_sy / lambda_s), Z (2
        /// lambda_sy / lambda_s)^2).
        /// </summary>
        protected override double Ze(ISegmentClassification Classification, double Z, double S)
        {
            if (Classification.SlendernessClassification != ESlendernessClassification.Slender)
                return base.Ze(Classification, Z, S);
            // A ratio of 0.8 gives min(0.894 Z, 2.56 Z) = 0.894 Z, and a ratio of 0.25 gives
            // min(0.5 Z, 0.25 Z) = 0.25 Z. The squared term governs once the ratio falls below
            // about 0.4.
            double Ratio = Classification.Lambdasy / Classification.Lambdas;
            return Math.Min(Z * Math.Sqrt(Ratio), Z * Math.Pow(2.0 * Ratio, 2));
        }

        public override bool IsLambdaWpyApplicable() { return false; }

        /// <summary>
        /// Circular hollow sections (5.11.4): Vw = 0.36 fy Ae.
        /// </summary>
        public override double? Vwy(double WebFy) { return 0.36 * WebFy * EffectiveArea(); }
        /// <summary>
        /// Both directions use the same value: fy = 350 and Ae = 1000 give 126000, in the units of
        /// fy times area.
        /// </summary>
        public override double? Vwx(double FlangeFy) { return 0.36 * FlangeFy * EffectiveArea(); }

        public override double FullLateralRestraintLengthLimit(ELocation Location, double Fy, double Zex, double BetamForRestraintLength)
        {
            // Positive infinity, so no finite unbraced length exceeds this limit.
            return double.PositiveInfinity;
        }
    }
}
