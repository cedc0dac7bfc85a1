using MathExtensions;

namespace SteelCollection
{
    ///<summary>
    ///T_Sections database functions
    /// </summary>
    internal class CSteelTSection : CSteelSection, ISteelTSection
    {
        #region Internal Variables
        /// <summary>
        /// SteelDB Internal: the database class 
        /// </summary>
        private double md;
        private double mbf;
        private double mtw;
        private double mtf;
        private double mk;
        private double mk1;
        #endregion

        #region Constructors
        /// <summary>
        /// Constructor called when Tee is created
        /// </summary>
        /// <param name="Name">Section name</param>
        /// <param name="d">Tee depth</param>
        /// <param name="bf">Tee width</param>
        /// <param name="tw">Tee web thickness</param>
        /// <param name="tf">Tee flange thickness</param>
        /// <param name="k">Distance from out-toe of flg. to web toe of fillet</param>
        /// <param name="k1">Distance from out-toe of flg. to web toe of fillet</param>
        public CSteelTSection(string Name, double d, double bf, double tw, double tf, double k, double k1) : base(Name, ESteelSectionShape.eTee)
        {
            // Dimensions are fixed after construction. The legacy flange queries are not
            // overridden, so they return the base zeroes.
            this.md = d;
            this.mbf = bf;
            this.mtw = tw;
            this.mtf = tf;
            this.mk = k;
            this.mk1 = k1;
        }
        #endregion

        #region ISteelTSection members

        /// <summary>
        /// Tee depth
        /// </summary>
        public double d 
        { 
            get
            {
                return this.md;
            }
        }

        /// <summary>
        /// Tee width
        /// </summary>
        public double bf 
        { 
            get
            {
                return this.mbf;
            }
        }

        /// <summary>
        /// Tee web thickness
        /// </summary>
        public double tw 
        { 
            get
            {
                return this.mtw;
            }
        }

        /// <summary>
        /// Tee flange thickness
        /// </summary>
        public double tf 
        { 
            get
            {
                return this.mtf;
            }
        }

        /// <summary>
        /// Distance from out-toe of flg. to web toe of fillet
        /// </summary>
        public double k 
        { 
            get
            {
                return this.mk;
            }
        }

        /// <summary>
        /// Distance from out-toe of flg. to web toe of fillet
        /// </summary>
        public double k1 
        { 
            get
            {
                return this.mk1;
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
            // The web length is the full depth d, flange thickness included. The flange length is
            // the outstand, bf/2: d = 150 and bf = 200 give 150 and 100.
            switch (Segment)
            {
                case ESectionSegment.eWeb:
                    return this.md;
                case ESectionSegment.eFlange:
                    return this.mbf / 2;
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
            // Any other segment gives 0 thickness, so its slenderness comes out as infinity or
            // NaN.
            switch (Segment)
            {
                case ESectionSegment.eWeb:
                    return this.mtw;
                case ESectionSegment.eFlange:
                    return this.mtf;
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
            // The stem uses eRigid8 and the flange eRigid3. Any other segment falls back to the
            // stem class.
            switch (Segment)
            {
                case ESectionSegment.eWeb:
                    return ERigid.eRigid8;
                case ESectionSegment.eFlange:
                    return ERigid.eRigid3;
                default:
                    return ERigid.eRigid8;
            }
        }
        #endregion
    }
}
