/*
 * Bundles the bolt values an end-plate check reads: diameter, area, grade, pre-stress flag and
 * minimum pretension, all fixed at construction and exposed read-only.
 */
using ConnectionDesignFramework.Database;
using GBConnectionDesign.GB50017_2013.DesignCode;

namespace GBConnectionDesign.GB50017_2013.Design.EndPlateCS
{
    #region Struct Bolts Design Info

    /// <summary>
    /// Struct Bolts Design Info
    /// </summary>
    internal struct BoltDesignInfo
    {
        #region Privates

        private readonly double mDiameter;
        private readonly double mArea;
        private readonly BoltGrade mGrade;
        private readonly bool mIsPreStressed;
        private readonly double mMinimumPretension;

        #endregion

        #region Constructors

        /// <summary>
        /// Arguments are stored as given with no range check, so a zero area or diameter passes
        /// straight through.
        /// </summary>
        public BoltDesignInfo(double diameter, double area, BoltGrade grade, bool isPreStressed, double MinimumPretension)
        {
            mDiameter = diameter;
            mArea = area;
            mGrade = grade;
            mIsPreStressed = isPreStressed;
            mMinimumPretension = MinimumPretension;
        }

        #endregion

        #region Properties

        public double Area => mArea;
        public double Diameter => mDiameter;
        public BoltGrade Grade => mGrade;
        public bool IsPreStressed => mIsPreStressed;
        public double MinimumPretension => mMinimumPretension;
        /// <summary>
        /// Not stored: each read asks DesignCodeGB for the value matching mGrade, so it follows
        /// that lookup rather than a cached copy.
        /// </summary>
        public double BoltFtb => DesignCodeGB.GetBoltFt(mGrade);

        #endregion
    }

    #endregion
}
