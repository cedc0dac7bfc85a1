using System;
using MathExtensions;
namespace SteelCollection
{
    //<summary>
    //defines interface that handles the section attributes
    //</summary>
    internal class CSteelI2CSection : CSteelBuiltUpSection, ISteelI2CSection
    {
        // SteelDB internal: the database class
        private double md;
        private double mbf;
        private double mtw;
        private double mtf;
        private double mk;
        private double mk1;
        private double ms;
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
        /// <param name="s">distance between sections</param>
        public CSteelI2CSection(string Name, double d, double bf, double tw, double tf, double k, double k1, double s) : base(Name, ESteelSectionShape.eI2C)
        {
            md = d;
            mbf = bf;
            mtw = tw;
            mtf = tf;
            mk = k;
            mk1 = k1;
            ms = s;
            // This runs last because it reads every stored dimension, including s. The setters
            // for d, bf, tw, tf and s below rerun it, so the built-up values follow later changes.
            FillBuiltUpProperties();
        }

        private void FillBuiltUpProperties()
        {
            // A single channel is modelled by centrelines: flanges at y = 0 and y = d - tf, and
            // the web at x = bf - tw/2. For d = 300, bf = 100, tw = 10 and tf = 15, the corners
            // are (0,0), (95,0), (95,285) and (0,285).
            CSteelCustomSection C = new CSteelCustomSection("C", false, ESectionType.eOpenThinWalled);
            IPoint p0 = C.AddPoint(0, 0);
            IPoint p1 = C.AddPoint(mbf - 0.5 * mtw, 0);
            IPoint p2 = C.AddPoint(mbf - 0.5 * mtw, md - mtf);
            IPoint p3 = C.AddPoint(0, md - mtf);
            C.AddSegment(p0, p1, mtf);
            C.AddSegment(p1, p2, mtw);
            C.AddSegment(p2, p3, mtf);
            // This must run before the radii and Rgc below are read.
            C.CalculateProperties();


            // Ri takes the smaller principal radius of the single channel, and both property sets
            // use it.
            BuiltUpPropertiest.Ri = Math.Min(C.RrrP, C.RttP);
            BuiltUpPropertiest.Rib = C.Rtt;
            // bf = 100, Rgc = 30 and s = 10 give 2 * (50 - 30) + 10 = 50.
            BuiltUpPropertiest.H = 2 * (mbf / 2 - C.Rgc) + ms;

            BuiltUpPropertiesr.Ri = Math.Min(C.RrrP, C.RttP);
            BuiltUpPropertiesr.Rib = C.Rrr;
            // The r set keeps H at 0, so only the t set carries the spacing.
            BuiltUpPropertiesr.H = 0;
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
            set
            {
                md = value;
                FillBuiltUpProperties();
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
            set
            {
                mbf = value;
                FillBuiltUpProperties();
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
            set
            {
                mtw = value;
                FillBuiltUpProperties();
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
            set
            {
                mtf = value;
                FillBuiltUpProperties();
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
            set
            {
                mk = value;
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
            set
            {
                mk1 = value;
            }
        }

        /// <summary>
        /// /spacer distance
        /// </summary>
        public double s
        {
            get
            {
                return ms;
            }
            set
            {
                ms = value;
                FillBuiltUpProperties();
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
            // Web and flange lengths are the full d and bf, with no fillet or outstand deduction.
            switch (Segment)
            {
                case ESectionSegment.eWeb:
                    return md;
                case ESectionSegment.eFlange:
                    return mbf;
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
            switch (Segment)
            {
                case ESectionSegment.eWeb:
                    return ERigid.eRigid4;
                case ESectionSegment.eFlange:
                    return ERigid.eRigid0;
            }
            return ERigid.eRigid4;

        }
        #endregion
    }
}
