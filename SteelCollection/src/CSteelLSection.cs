using System;
using MathExtensions;
namespace SteelCollection
{
    //<summary>
    //defines interface that handles the section attributes
    //</summary>
    internal class CSteelLSection : CSteelSection, ISteelLSection
    {
        #region Member Variables

        // SteelDB internal: the database class
        private double md;
        private double mb;
        private double mt;
        private double mk;

        #endregion
        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="Name">Section name</param>
        /// <param name="d">d</param>
        /// <param name="b">b</param>
        /// <param name="t">t</param>
        /// <param name="k">k</param>
        public CSteelLSection(string Name, double d, double b, double t, double k) : base(Name, ESteelSectionShape.eAngle)
        {
            md = d;
            mb = b;
            mt = t;
            mk = k;
        }

        #endregion

        #region ISteelLSection Members

        /// <summary>
        /// Section depth
        /// </summary>
        public double d 
        { 
            get
            {
                return md;
            }
        }

        /// <summary>
        /// Section width
        /// </summary>
        public double b 
        { 
            get
            {
                return mb;
            }
        }

        /// <summary>
        /// Section thickness
        /// </summary>
        public double t 
        { 
            get
            {
                return mt;
            }
        }

        /// <summary>
        /// dist. from out-toe of flg to web toe of fillet
        /// </summary>
        public double k 
        { 
            get
            {
                return mk;
            }
        }

        #endregion

        #region Overriden methods from CSteelSection Class
        
        /// <summary>
        /// Returns clear width of flat elements of cross-section
        /// </summary>
        /// <param name="Element">Section element</param>
        /// <returns>Clear width</returns>
        public override double GetSegmentLength(ESectionSegment Segment)
        {
            // The web maps to the longer leg and the flange to the shorter, matching the eLongLeg
            // and eShortLeg aliases. With d = 100 and b = 75, the web is 100 and the flange 75.
            // Equal legs give the same value for both.
            switch (Segment)
            {
                case ESectionSegment.eWeb:
                    return Math.Max(md, mb);
                case ESectionSegment.eFlange:
                    return Math.Min(md, mb);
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
            // Both legs share t, so the requested segment is ignored.
            return mt;
        }

        /// <summary>
        /// Returns rigidities for the section flat elements
        /// </summary>
        /// <param name="Element">Section element</param>
        /// <returns>Element rigidities</returns>
        public override ERigid GetSegmentRigidity(ESectionSegment Segment)
        {
            // Every leg is class eRigid2, whatever segment is asked for.
            return ERigid.eRigid2;
        }
        
        #endregion
    }
}
