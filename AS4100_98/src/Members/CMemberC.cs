/*
 * Describes a channel to the shared member code. It supplies the web and flange sizes the base
 * class asks for, three plate elements for section classification, and a shear area for each of
 * the two directions.
 */
using ASSteelDesignLibrary;
using MathExtensions;
using SteelSectionsLibrary;

namespace AS4100_98
{
    /// <summary>
    /// Channel: two flange outstands and one web.
    /// </summary>
    internal class CMemberC : CMember
    {
        private readonly ISectionC mSection;

        public CMemberC(IDesignCode DesignCode, ISectionC Section, IMaterial Material, double Length)
            : base(DesignCode, Section, Material, Length)
        {
            mSection = Section;
        }

        /// <summary>
        /// The clear web runs between the two flanges: d = 200 and tf = 10 give 180.
        /// </summary>
        protected override double WebDepth() { return mSection.d - 2.0 * mSection.tf; }
        protected override double WebThickness() { return mSection.tw; }
        protected override double FlangeThickness() { return mSection.tf; }
        protected override int WebCount() { return 1; }

        protected override void AssignSectionInformation(CSectionClassifier Classifier, IForce Force)
        {
            // Both flange outstands get the same segment. Its width is bf - tw, measured from the
            // web face, it is free on one edge, and it takes the horizontal stress distribution.
            for (int Index = 0; Index < 2; Index++)
                Classifier.AddSegment(mSection.bf - mSection.tw, mSection.tf, GetMaterialFy(mSection.tf), EEdgesSupported.One,
                    Force.HorizontalStressDistribution, false);

            // The web is marked unstressed only when Ps and Mr are both zero and Mt is not, for
            // example Ps = 0, Mr = 0, Mt = 15. Any axial force or r-axis moment leaves it
            // stressed.
            bool WebUnstressed = MathEx.IsZero(Force.Ps) && MathEx.IsZero(Force.Mr) && !MathEx.IsZero(Force.Mt);
            Classifier.AddSegment(WebDepth(), mSection.tw, GetMaterialFy(mSection.tw), EEdgesSupported.Both,
                Force.VerticalStressDistribution, WebUnstressed);
        }

        public override double? Vwy(double WebFy) { return DesignCode.Vw(WebFy, mSection.d * mSection.tw); }
        /// <summary>
        /// The flange direction counts both flanges at full width, 2 bf tf. The web direction uses
        /// the full depth d times tw.
        /// </summary>
        public override double? Vwx(double FlangeFy) { return DesignCode.Vw(FlangeFy, 2.0 * mSection.bf * mSection.tf); }
    }
}
