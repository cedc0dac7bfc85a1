/*
 * Describes a tee to the shared member code: two flange outstands and a stem, all free on one
 * edge. Shear areas use the full stem depth and the whole flange.
 */
using ASSteelDesignLibrary;
using SteelSectionsLibrary;

namespace AS4100_98
{
    /// <summary>
    /// Tee: two flange outstands and the stem, itself an outstand.
    /// </summary>
    internal class CMemberT : CMember
    {
        private readonly ISectionT mSection;

        public CMemberT(IDesignCode DesignCode, ISectionT Section, IMaterial Material, double Length)
            : base(DesignCode, Section, Material, Length)
        {
            mSection = Section;
        }

        /// <summary>
        /// The stem is measured below the flange: d = 150 and tf = 10 give 140.
        /// </summary>
        protected override double WebDepth() { return mSection.d - mSection.tf; }
        protected override double WebThickness() { return mSection.tw; }
        protected override double FlangeThickness() { return mSection.tf; }
        protected override int WebCount() { return 1; }

        protected override void AssignSectionInformation(CSectionClassifier Classifier, IForce Force)
        {
            // Each outstand is half of the flange beyond the stem: bf = 120 and tw = 8 give 56.
            for (int Index = 0; Index < 2; Index++)
                Classifier.AddSegment((mSection.bf - mSection.tw) / 2.0, mSection.tf, GetMaterialFy(mSection.tf), EEdgesSupported.One,
                    Force.HorizontalStressDistribution, false);
            // Unlike a channel web, the stem is supported on one edge only.
            Classifier.AddSegment(WebDepth(), mSection.tw, GetMaterialFy(mSection.tw), EEdgesSupported.One,
                Force.VerticalStressDistribution, false);
        }

        /// <summary>
        /// The stem is an outstand, not a web panel supported on both edges.
        /// </summary>
        public override bool IsLambdaWpyApplicable() { return false; }

        public override double? Vwy(double WebFy) { return DesignCode.Vw(WebFy, mSection.d * mSection.tw); }
        /// <summary>
        /// The flange direction counts the whole flange once, bf tf. The stem direction uses the
        /// full depth d times tw.
        /// </summary>
        public override double? Vwx(double FlangeFy) { return DesignCode.Vw(FlangeFy, mSection.bf * mSection.tf); }
    }
}
