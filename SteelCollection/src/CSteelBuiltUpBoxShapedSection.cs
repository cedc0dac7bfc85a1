/*
 * Describes a welded box of height H and width B with separate top and bottom flange thicknesses.
 * It reports its plate elements to the shared section code through the segment overrides and flags
 * itself as a box.
 */
namespace SteelCollection
{
    /// <summary>
    /// Welded box of height H and width B with unequal flanges. The elements follow the rolled
    /// box, with the top flange as the flange element.
    /// </summary>
    internal class CSteelBuiltUpBoxShapedSection : CSteelBuiltUpSection, ISteelBuiltUpBoxShapedSection
    {
        private double mH;
        private double mB;
        private double mtfTop;
        private double mtfBot;
        private double mtw;

        public CSteelBuiltUpBoxShapedSection(string Name, double H, double B, double tfTop, double tfBot, double tw)
            : base(Name, ESteelSectionShape.eBuiltUpBox)
        {
            this.mH = H;
            this.mB = B;
            this.mtfTop = tfTop;
            this.mtfBot = tfBot;
            this.mtw = tw;
        }

        public double H { get { return this.mH; } }

        public double B { get { return this.mB; } }

        public double tfTop { get { return this.mtfTop; } }

        public double tfBot { get { return this.mtfBot; } }

        public double tw { get { return this.mtw; } }

        public override double GetSegmentLength(ESectionSegment Segment)
        {
            switch (Segment)
            {
                // Both lengths take off three thicknesses, as for a rolled box: H = 300 and tw =
                // 10 give a web of 270, and B = 200 with tfTop = 12 gives a flange of 164; any
                // other segment has length 0.
                case ESectionSegment.eWeb: return this.mH - 3.0 * this.mtw;
                case ESectionSegment.eFlange: return this.mB - 3.0 * this.mtfTop;
            }
            return 0.0;
        }

        public override double GetSegmentThickness(ESectionSegment Segment)
        {
            switch (Segment)
            {
                case ESectionSegment.eWeb: return this.mtw;
                case ESectionSegment.eFlange: return this.mtfTop;
            }
            return 0.0;
        }

        /// <summary>
        /// The flange is eRigid6, and every other segment, the web included, is eRigid5.
        /// </summary>
        public override ERigid GetSegmentRigidity(ESectionSegment Segment)
        {
            switch (Segment)
            {
                case ESectionSegment.eFlange: return ERigid.eRigid6;
            }
            return ERigid.eRigid5;
        }

        /// <summary>
        /// Always true, whatever the dimensions.
        /// </summary>
        public override bool ConsiderAsBox
        { get { return true; } }
    }
}
