using ASSteelDesignLibrary;
using SteelSectionsLibrary;

namespace AS4100_98
{
    /// <summary>
    /// Tapered welded I-member. The section is the one given; the member capacity in compression is
    /// taken at the smallest cross-section along the member, whose area may be given.
    /// </summary>
    internal class CMemberBuiltUpTaperedI : CMemberBuiltUpI
    {
        public CMemberBuiltUpTaperedI(IDesignCode DesignCode, ISectionBuiltUpI Section, IMaterial Material, double Length)
            : base(DesignCode, Section, Material, Length)
        {
        }

        /// <summary>
        /// Gross area of the smallest cross-section; the section's own area unless set.
        /// </summary>
        public double? MinimumSectionArea { get; set; }

        private double MinimumAreaRatio
        {
            get { return (MinimumSectionArea ?? GetSectionArea()) / GetSectionArea(); }
        }

        public override double MinimumGrossSectionArea() { return MinimumAreaRatio * GetSectionArea(); }

        public override double MinimumEffectiveArea() { return MinimumAreaRatio * EffectiveArea(); }

        public override double MinimumNetAreaForCompression(double Fy, double Fu)
        {
            return MinimumAreaRatio * NetAreaForCompression(Fy, Fu);
        }
    }
}
