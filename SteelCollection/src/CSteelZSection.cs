using MathExtensions;
namespace SteelCollection
{
    //<summary>
    //defines interface that handles the section attributes
    //</summary>
    internal class CSteelZSection : CSteelSection, ISteelZSection
    {
        // SteelDB internal: the database class
        private double md;
        private double mbf;
        private double mtw;
        private double mtf;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="Name">Section name</param>
        /// <param name="d">d</param>
        /// <param name="bf">bf</param>
        /// <param name="tw">tw</param>
        /// <param name="tf">tf</param>
        public CSteelZSection(string Name, double d, double bf, double tw, double tf) : base(Name, ESteelSectionShape.eZ)
        {
            // Dimensions are fixed after construction because the getters below have no setters.
            md = d;
            mbf = bf;
            mtw = tw;
            mtf = tf;
        }

        #region ISteelZSection Members

        /// <summary>
        /// Depth of the section 
        /// </summary>
        public double d 
        { 
            get
            {
                return this.md;
            }
        }

        /// <summary>
        /// Top flange width 
        /// </summary>
        public double bf 
        { 
            get
            {
                return this.mbf;
            }
        }

        /// <summary>
        /// Web thickness 
        /// </summary>
        public double tw 
        { 
            get
            {
                return this.mtw;
            }
        }

        /// <summary>
        /// Flange thickness 
        /// </summary>
        public double tf 
        { 
            get
            {
                return this.mtf;
            }
        }
        #endregion

        #region Overriden methods from CSteelSection

        /// <summary>
        /// Returns clear width of flat elements of cross-section
        /// </summary>
        /// <param name="Element">Section element</param>
        /// <returns>Clear width</returns>
        public override double GetSegmentLength(ESectionSegment Segment)
        {
            switch (Segment)
            {
                case ESectionSegment.eWeb:
                    return this.md - 2 * this.tf;
                case ESectionSegment.eFlange:
                    return this.mbf;
                default:
                    return 0;

            }
        }

        /// <summary>
        /// Returns thichkess of flat elements of cross-section
        /// </summary>
        /// <param name="Element">Section element</param>
        /// <returns>Section Thickness</returns>
        public override double GetSegmentThickness(ESectionSegment Segment)
        {
            switch (Segment)
            {
                case ESectionSegment.eWeb:
                    return mtw;
                case ESectionSegment.eFlange:
                    return mtf;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Returns rigidities for the section flat elements
        /// </summary>
        /// <param name="Element">Section element</param>
        /// <returns>Element rigidities</returns>
        public override ERigid GetSegmentRigidity(ESectionSegment Segment)
        {
            // Segments other than web and flange fall back to the web class, eRigid4.
            switch (Segment)
            {
                case ESectionSegment.eWeb:
                    return ERigid.eRigid4;
                case ESectionSegment.eFlange:
                    return ERigid.eRigid0;
                default:
                    return ERigid.eRigid4;
            }
        }

        /// <summary>
        /// d = 200 and tf = 10 give 190.
        /// </summary>
        public override double GetDistanceBetweenFlangeCentroids()
        {
            return this.md - this.tf;
        }

        public override double GetTwiceDistanceCentroidToInsideFaceCompressionFlange(bool PositiveMoment)
        {
            if (PositiveMoment) return 2 * (this.md / 2 - Tgc - this.tf); else return 2 * (this.md / 2 + Tgc - this.tf);
        }

        /// <summary>
        /// This matches the web segment length.
        /// </summary>
        public override double GetClearDistanceBetweenFlanges()
        {
            return this.md - 2 * this.tf;
        }

        public override void GetCompressionFlange(bool PositiveMoment, out double Width, out double Thickness)
        {
            // Both flanges share bf and tf, so the moment sign is ignored.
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

        #endregion
    }

}
