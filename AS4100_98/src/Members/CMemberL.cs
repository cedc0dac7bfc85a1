/*
 * Describes an angle to the shared member code as two outstand legs of one thickness t. Each
 * direction's shear area is a single leg.
 */
using ASSteelDesignLibrary;
using SteelSectionsLibrary;

namespace AS4100_98
{
    /// <summary>
    /// Angle: two legs, each an outstand.
    /// </summary>
    internal class CMemberL : CMember
    {
        private readonly ISectionL mSection;

        public CMemberL(IDesignCode DesignCode, ISectionL Section, IMaterial Material, double Length)
            : base(DesignCode, Section, Material, Length)
        {
            mSection = Section;
        }

        protected override double WebDepth() { return mSection.d; }
        protected override double WebThickness() { return mSection.t; }
        protected override double FlangeThickness() { return mSection.t; }
        protected override int WebCount() { return 1; }

        protected override void AssignSectionInformation(CSectionClassifier Classifier, IForce Force)
        {
            // One yield stress serves both legs, since both are thickness t.
            double Fy = GetMaterialFy(mSection.t);
            // Leg d takes the vertical stress distribution and leg b the horizontal one, and each
            // is free on one edge.
            Classifier.AddSegment(mSection.d, mSection.t, Fy, EEdgesSupported.One, Force.VerticalStressDistribution, false);
            Classifier.AddSegment(mSection.b, mSection.t, Fy, EEdgesSupported.One, Force.HorizontalStressDistribution, false);
        }

        public override bool IsLambdaWpyApplicable() { return false; }

        public override double? Vwy(double WebFy) { return DesignCode.Vw(WebFy, mSection.d * mSection.t); }
        /// <summary>
        /// Each direction counts one leg only: d t for y and b t for x.
        /// </summary>
        public override double? Vwx(double FlangeFy) { return DesignCode.Vw(FlangeFy, mSection.b * mSection.t); }
    }
}
