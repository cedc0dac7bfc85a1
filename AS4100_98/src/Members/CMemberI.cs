using ASSteelDesignLibrary;
using MathExtensions;
using SteelSectionsLibrary;

namespace AS4100_98
{
    /// <summary>
    /// Hot-rolled I-section: four flange outstands and one web.
    /// </summary>
    internal class CMemberI : CMember
    {
        private readonly ISectionI mSection;

        public CMemberI(IDesignCode DesignCode, ISectionI Section, IMaterial Material, double Length)
            : base(DesignCode, Section, Material, Length)
        {
            mSection = Section;
        }

        protected override bool IsDoublySymmetricI { get { return true; } }

        protected override double WebDepth() { return mSection.d - 2.0 * mSection.tf; }
        protected override double WebThickness() { return mSection.tw; }
        protected override double FlangeThickness() { return mSection.tf; }
        protected override int WebCount() { return 1; }

        /// <summary>
        /// Under minor axis bending alone the web lies on the neutral axis and is left out of the
        /// section's classification.
        /// </summary>
        protected override void AssignSectionInformation(CSectionClassifier Classifier, IForce Force)
        {
            double Outstand = (mSection.bf - mSection.tw) / 2.0;
            double FlangeFy = GetMaterialFy(mSection.tf);
            for (int Index = 0; Index < 4; Index++)
                Classifier.AddSegment(Outstand, mSection.tf, FlangeFy, EEdgesSupported.One, Force.HorizontalStressDistribution, false);

            bool WebUnstressed = MathEx.IsZero(Force.Ps) && MathEx.IsZero(Force.Mr) && !MathEx.IsZero(Force.Mt);
            Classifier.AddSegment(WebDepth(), mSection.tw, GetMaterialFy(mSection.tw), EEdgesSupported.Both,
                Force.VerticalStressDistribution, WebUnstressed);
        }

        /// <summary>
        /// Aw = d tw for the web and 2 bf tf for the flanges.
        /// </summary>
        public override double? Vwy(double WebFy) { return DesignCode.Vw(WebFy, mSection.d * mSection.tw); }
        public override double? Vwx(double FlangeFy) { return DesignCode.Vw(FlangeFy, 2.0 * mSection.bf * mSection.tf); }
    }
}
