/*
 * Holds extra geometry for a flange splice joint: packing thicknesses, extreme bolt spacings, the
 * depth of the larger section, interior plate widths and whether both sides share a serial size.
 * Two constructors fill the same readonly fields: one takes separate top and bottom extreme bolt
 * spacings, the other takes one spacing and gives it to both flanges.
 */
namespace GBConnectionDesign.GB50017_2013.Design.FlangeCoverPlate
{
        internal struct FlangeSpliceJointAdditionalInfo
        {
            #region Privates

            private readonly double m_topPackingThickness;
            private readonly double m_bottomPackingThickness;
            /// <summary>
            /// These two are equal whenever the single-spacing constructor is used.
            /// </summary>
            private readonly double m_topExtremeBoltsSpacing;
            private readonly double m_bottomExtremeBoltsSpacing;
            private readonly double m_biggerSectionDepth;
            private readonly double m_topInteriorPlateWidth;
            private readonly double m_bottomInteriorPlateWidth;
            /// <summary>
            /// Only stored and returned; nothing in this struct branches on it.
            /// </summary>
            private readonly bool m_sameSerialSize;

            #endregion

            #region Constructor

            //方法重载

		public FlangeSpliceJointAdditionalInfo(double topPackingThickness, double bottomPackingThickness,
            double topExtremeBoltsSpacing, double bottomExtremeBoltsSpacing, double biggerSectionDepth,
            double topInteriorPlateWidth, double bottomInteriorPlateWidth, bool sameSerialSize)
        {
            // Every argument maps one-to-one onto its field with no validation.
            m_topPackingThickness = topPackingThickness;
            m_bottomPackingThickness = bottomPackingThickness;
            m_topExtremeBoltsSpacing = topExtremeBoltsSpacing;
            m_bottomExtremeBoltsSpacing = bottomExtremeBoltsSpacing;
            m_biggerSectionDepth = biggerSectionDepth;
            m_topInteriorPlateWidth = topInteriorPlateWidth;
            m_bottomInteriorPlateWidth = bottomInteriorPlateWidth;
            m_sameSerialSize = sameSerialSize;
        }
        /// <summary>
        /// For joints where both flanges share one spacing: with extremeBoltsSpacing = 80,
        /// TopExtremeBoltsSpacing and BottomExtremeBoltsSpacing both read 80.
        /// </summary>
        public FlangeSpliceJointAdditionalInfo(double topPackingThickness, double bottomPackingThickness,
            double extremeBoltsSpacing, double biggerSectionDepth,
            double topInteriorPlateWidth, double bottomInteriorPlateWidth, bool sameSerialSize)
        {
            m_topPackingThickness = topPackingThickness;
            m_bottomPackingThickness = bottomPackingThickness;
            m_topExtremeBoltsSpacing = extremeBoltsSpacing;
            // Copies from the field just set, which now holds extremeBoltsSpacing, so this line
            // must stay after the one above it.
            m_bottomExtremeBoltsSpacing = m_topExtremeBoltsSpacing;
            m_biggerSectionDepth = biggerSectionDepth;
            m_topInteriorPlateWidth = topInteriorPlateWidth;
            m_bottomInteriorPlateWidth = bottomInteriorPlateWidth;
            m_sameSerialSize = sameSerialSize;
        }

        #endregion

        #region Properties

        public double TopPackingThickness => m_topPackingThickness;
        public double BottomPackingThickness => m_bottomPackingThickness;
        public double TopExtremeBoltsSpacing => m_topExtremeBoltsSpacing;
        public double BottomExtremeBoltsSpacing => m_bottomExtremeBoltsSpacing;
        public double BiggerSectionDepth => m_biggerSectionDepth;
        public double TopInteriorPlateWidth => m_topInteriorPlateWidth;
        public double BottomInteriorPlateWidth => m_bottomInteriorPlateWidth;
        public bool SameSerialSize => m_sameSerialSize;

            #endregion
        }
}
