/*
 * Groups the four sizes a flange cover plate design can vary: top and bottom plate thicknesses and
 * the bolt row counts on the left and right sides. All fields are readonly, so trying another
 * combination means building a new instance.
 */
namespace GBConnectionDesign.GB50017_2013.Design.FlangeCoverPlate
{
    #region Struct FlangeCoverPlateOptimizableDesignInfo

    internal struct FlangeCoverPlateOptimizableDesignInfo
    {
        #region Privates

        private readonly double m_topPlateThickness;
        private readonly double m_bottomPlateThickness;
        private readonly int m_leftBoltsRows;
        private readonly int m_rightBoltsRows;

        #endregion

        #region Constructor

        /// <summary>
        /// Row counts are plain ints with no check, so zero or negative counts are kept as given.
        /// </summary>
        public FlangeCoverPlateOptimizableDesignInfo(double topPlateThickness, double bottomPlateThickness, int leftBoltsRows, int rightBoltsRows)
        {
            m_topPlateThickness = topPlateThickness;
            m_bottomPlateThickness = bottomPlateThickness;
            m_leftBoltsRows = leftBoltsRows;
            m_rightBoltsRows = rightBoltsRows;
        }

        #endregion

        #region Properties

        public double TopPlateThickness => m_topPlateThickness;
        public double BottomPlateThickness => m_bottomPlateThickness;
        public int LeftBoltsRows => m_leftBoltsRows;
        public int RightBoltsRows => m_rightBoltsRows;

        #endregion
    }

    #endregion
}
