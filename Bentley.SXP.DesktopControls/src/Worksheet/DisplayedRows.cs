/*
 * Turns the cells-area height and a fixed row height into row counts and row indices.
 */
using System;

namespace Bentley.LorneRia.DesktopControls.Worksheet
{
    /// <summary>
    /// The rows that fit in the cells area: all touched (RowCount) and those shown whole.
    /// </summary>
    internal class DisplayedRows
    {
        private readonly double m_height;
        private readonly double m_rowHeight;

        public DisplayedRows(double height, double rowHeight)
        {
            m_height = height;
            m_rowHeight = rowHeight;
        }

        /// <summary>
        /// With height 95 and row height 20, 4.75 rows fit: RowCount is 5, counting the cut row,
        /// and UnbrokenRowCount is 4, never below 1.
        /// </summary>
        public int RowCount
        {
            get { return (int)Math.Ceiling(m_height / m_rowHeight); }
        }

        public int UnbrokenRowCount
        {
            get { return Math.Max((int)Math.Floor(m_height / m_rowHeight), 1); }
        }

        public int RowIndexFrom(double y)
        {
            return y < 0 ? -1 : (int)Math.Floor(y / m_rowHeight);
        }

        public double CalculateTopPositionFrom(double y)
        {
            // Snaps y to its row's top, so y of 45 with rows 20 high gives 40; a negative y gives
            // 0.
            return Math.Max(RowIndexFrom(y), 0) * m_rowHeight;
        }
    }
}
