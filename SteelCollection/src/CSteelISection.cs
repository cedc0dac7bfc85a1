using MathExtensions;
namespace SteelCollection
{
    //<summary>
    //defines interface that handles the section attributes
    //</summary>
    internal class CSteelISection : CSteelSection, ISteelISection
    {
        // SteelDB internal: the database class
        private double md;
        private double mbf;
        private double mtw;
        private double mtf;
        private double mk;
        private double mk1;
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="Name">Section name</param>
        /// <param name="d">d</param>
        /// <param name="bf">bf</param>
        /// <param name="tw">tw</param>
        /// <param name="tf">tf</param>
        /// <param name="k">k</param>
        /// <param name="k1">k1</param>
        public CSteelISection(string Name, double d, double bf, double tw, double tf, double k, double k1) : base(Name, ESteelSectionShape.eI)
        {
            // The stored dimensions cannot change after construction. Only the inherited geometric
            // properties can be set later.
            md = d;
            mbf = bf;
            mtw = tw;
            mtf = tf;
            mk = k;
            mk1 = k1;
        }
        #region ISteelISection Members

        /// <summary>
        /// Depth of the section 
        /// </summary>
        public double d 
        { 
            get
            {
                return md;
            }
        }

        /// <summary>
        /// Top flange width 
        /// </summary>
        public double bf 
        { 
            get
            {
                return mbf;
            }
        }

        /// <summary>
        /// Web thickness 
        /// </summary>
        public double tw 
        { 
            get
            {
                return mtw;
            }
        }

        /// <summary>
        /// Flange thickness 
        /// </summary>
        public double tf 
        { 
            get
            {
                return mtf;
            }
        }

        /// <summary>
        /// Distance from out-toe of flg. to web toe of fillet 
        /// </summary>
        public double k 
        { 
            get
            {
                return mk;
            }
        }

        /// <summary>
        /// Dist. from out-toe of flg. to web toe of fillet 
        /// </summary>
        public double k1 
        { 
            get
            {
                return mk1;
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
            // The web clear length excludes the fillet zone at both ends: d = 300 and k = 25 give
            // 250. The flange length is the outstand, half of bf. Any other segment gives 0.
            switch (Segment)
            {
                case ESectionSegment.eWeb:
                    return md - 2 * mk;
                case ESectionSegment.eFlange:
                    return mbf / 2;
            }

            return 0;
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
            }

            return 0;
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
            }
            return ERigid.eRigid4;

        }

        /// <summary>
        /// This is the depth less half a flange at each end: d = 300 and tf = 15 give 285.
        /// </summary>
        public override double GetDistanceBetweenFlangeCentroids()
        {
            return md - mtf;
        }

        public override double GetTwiceDistanceCentroidToInsideFaceCompressionFlange(bool PositiveMoment)
        {
            // Tgc moves the centroid away from mid-depth. It is subtracted for positive moment and
            // added for negative moment. With d = 300, tf = 15 and Tgc = 0, both signs give 270.
            if (PositiveMoment) return 2 * (md / 2 - Tgc - mtf); else return 2 * (md / 2 + Tgc - mtf);
        }

        /// <summary>
        /// This matches the web segment length, d - 2k.
        /// </summary>
        public override double GetClearDistanceBetweenFlanges()
        {
            return md - 2 * mk;
        }

        public override void GetCompressionFlange(bool PositiveMoment, out double Width, out double Thickness)
        {
            // Both flanges share bf and tf, so the moment sign does not change the result.
            Width = mbf;
            Thickness = mtf;
        }

        public override double GetFullNominalDepth()
        {
            return md;
        }

        public override double GetOverallWebThickness()
        {
            return mtw;
        }

        #endregion
    }
}
