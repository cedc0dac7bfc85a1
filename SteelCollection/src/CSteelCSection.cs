/*
 * Describes a rolled channel by depth, flange width, thicknesses and the dimensions k and k1. It
 * answers the shared section code's questions about its web, flanges and depth from d, bf, tw, tf
 * and k.
 */
namespace SteelCollection
{
    /// <summary>
    /// Rolled channel. The web runs between the fillets and the flange is the full width bf.
    /// </summary>
    internal class CSteelCSection : CSteelSection, ISteelCSection
    {
        private double md;
        private double mbf;
        private double mtw;
        private double mtf;
        private double mk;
        private double mk1;

        public CSteelCSection(string Name, double d, double bf, double tw, double tf, double k, double k1)
            : base(Name, ESteelSectionShape.eC)
        {
            this.md = d;
            this.mbf = bf;
            this.mtw = tw;
            this.mtf = tf;
            this.mk = k;
            this.mk1 = k1;
        }

        public double d { get { return this.md; } }

        public double bf { get { return this.mbf; } }

        public double tw { get { return this.mtw; } }

        public double tf { get { return this.mtf; } }

        public double k { get { return this.mk; } }

        public double k1 { get { return this.mk1; } }

        public override double GetSegmentLength(ESectionSegment Segment)
        {
            switch (Segment)
            {
                // The web excludes the fillet depth k at each flange: d = 250 and k = 25 give 200.
                // The flange element is the whole width bf; other segments are 0.
                case ESectionSegment.eWeb: return this.md - 2.0 * this.mk;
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

        public override ERigid GetSegmentRigidity(ESectionSegment Segment)
        {
            switch (Segment)
            {
                // Flanges are eRigid0; the web and anything else are eRigid4.
                case ESectionSegment.eFlange: return ERigid.eRigid0;
            }
            return ERigid.eRigid4;
        }

        /// <summary>
        /// Centroid to centroid removes half a flange at the top and half at the bottom: d = 250
        /// and tf = 12 give 238.
        /// </summary>
        public override double GetDistanceBetweenFlangeCentroids()
        {
            return this.md - this.mtf;
        }

        /// <summary>
        /// Measured between the fillets, so it equals the web length above.
        /// </summary>
        public override double GetClearDistanceBetweenFlanges()
        {
            return this.md - 2.0 * this.mk;
        }

        /// <summary>
        /// Both flanges are alike, so the sign of the moment does not change the answer.
        /// </summary>
        public override void GetCompressionFlange(bool PositiveMoment, out double Width, out double Thickness)
        {
            Width = this.mbf;
            Thickness = this.mtf;
        }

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
