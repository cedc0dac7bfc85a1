/*
 * Describes a box by height H, width B and wall thicknesses tf and tw. It reports itself as a box
 * through ConsiderAsBox and answers the per-segment queries for its web and flange walls.
 */
namespace SteelCollection
{
    internal class CSteelBoxShapedSection : CSteelSection, ISteelBoxShapedSection
    {
        private double mH;
        private double mB;
        private double mtf;
        private double mtw;

        public CSteelBoxShapedSection(string Name, double H, double B, double tf, double tw)
            : base(Name, ESteelSectionShape.eBox)
        {
            this.mH = H;
            this.mB = B;
            this.mtf = tf;
            this.mtw = tw;
        }

        public double H { get { return this.mH; } }

        public double B { get { return this.mB; } }

        public double tf { get { return this.mtf; } }

        public double tw { get { return this.mtw; } }

        /// <summary>
        /// Wall lengths deduct three wall thicknesses, so H = 10 and tw = 0.5 give a web of 8.5.
        /// Other segment kinds get 0.
        /// </summary>
        public override double GetSegmentLength(ESectionSegment Segment)
        {
            switch (Segment)
            {
                case ESectionSegment.eWeb: return this.mH - 3.0 * this.mtw;
                case ESectionSegment.eFlange: return this.mB - 3.0 * this.mtf;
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
        /// Flanges report eRigid6; webs and any other segment kind report eRigid5.
        /// </summary>
        public override ERigid GetSegmentRigidity(ESectionSegment Segment)
        {
            switch (Segment)
            {
                case ESectionSegment.eFlange: return ERigid.eRigid6;
            }
            return ERigid.eRigid5;
        }

        public override bool ConsiderAsBox
        { get { return true; } }
    }
}
