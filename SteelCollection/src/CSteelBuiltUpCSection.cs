/*
 * Describes a welded channel by depth, flange width and plate thicknesses, and reports its web and
 * flange to the shared section code through the segment overrides.
 */
namespace SteelCollection
{
    /// <summary>
    /// Welded channel. With no fillets, the web is the depth less both flanges.
    /// </summary>
    internal class CSteelBuiltUpCSection : CSteelBuiltUpSection, ISteelBuiltUpCSection
    {
        private double md;
        private double mbf;
        private double mtw;
        private double mtf;

        public CSteelBuiltUpCSection(string Name, double d, double bf, double tw, double tf)
            : base(Name, ESteelSectionShape.eBuiltUpC)
        {
            this.md = d;
            this.mbf = bf;
            this.mtw = tw;
            this.mtf = tf;
        }

        public double d { get { return this.md; } }

        public double bf { get { return this.mbf; } }

        public double tw { get { return this.mtw; } }

        public double tf { get { return this.mtf; } }

        public override double GetSegmentLength(ESectionSegment Segment)
        {
            switch (Segment)
            {
                // With no fillet to remove, the web spans between the flange plates: d = 300 and
                // tf = 15 give 270. The flange is the full width bf, and other segments are 0.
                case ESectionSegment.eWeb: return this.md - 2.0 * this.mtf;
                case ESectionSegment.eFlange: return this.mbf;
            }
            return 0.0;
        }

        public override double GetSegmentThickness(ESectionSegment Segment)
        {
            switch (Segment)
            {
                case ESectionSegment.eWeb: return this.mtw;
                case ESectionSegment.eFlange: return this.mtf;
            }
            return 0.0;
        }

        /// <summary>
        /// Flanges are eRigid1; the web and any other segment fall to eRigid4.
        /// </summary>
        public override ERigid GetSegmentRigidity(ESectionSegment Segment)
        {
            switch (Segment)
            {
                case ESectionSegment.eFlange: return ERigid.eRigid1;
            }
            return ERigid.eRigid4;
        }

        /// <summary>
        /// The depth d as given, including both flanges; the web thickness below is tw.
        /// </summary>
        public override double GetFullNominalDepth()
        {
            return this.md;
        }

        public override double GetOverallWebThickness()
        {
            return this.mtw;
        }
    }
}
