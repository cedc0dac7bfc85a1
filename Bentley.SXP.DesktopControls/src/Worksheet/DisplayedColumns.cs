using System.Collections.Generic;
using System.Linq;
using Bentley.LorneRia.DesktopControls.Worksheet.Columns;

namespace Bentley.LorneRia.DesktopControls.Worksheet
{
    /// <summary>
    /// The columns on screen, left to right: those shown whole, then the one cut by the right
    /// edge (broken), if any. Positions are from the left of the first shown column.
    /// </summary>
    internal class DisplayedColumns
    {
        private const double SPLITTER_MARGIN = 3;
        private const double MIN_WIDTH = 10;
        private readonly DataColumn[] m_unbroken;
        private readonly DataColumn m_broken;

        public DisplayedColumns(DataColumn[] unbroken, DataColumn broken)
        {
            m_unbroken = unbroken;
            m_broken = broken;
        }

        public int UnbrokenCount
        {
            get { return m_unbroken.Length; }
        }

        public DataColumn[] TotalColumns
        {
            get { return m_broken == null ? m_unbroken : m_unbroken.Concat(new[] { m_broken }).ToArray(); }
        }

        public IEnumerable<DataColumn> EnumerateUnBrokenColumns()
        {
            return m_unbroken;
        }

        public DataColumn Find(int index)
        {
            DataColumn[] columns = TotalColumns;
            return index >= 0 && index < columns.Length ? columns[index] : null;
        }

        private double LeftOf(int index)
        {
            return TotalColumns.Take(index).Sum(column => column.Width);
        }

        /// <summary>
        /// The index of the column under x, or -1.
        /// </summary>
        public int IndexOfPoint(double x)
        {
            double left = 0;
            DataColumn[] columns = TotalColumns;
            for (int i = 0; i < columns.Length; i++)
            {
                if (x >= left && x < left + columns[i].Width)
                {
                    return i;
                }
                left += columns[i].Width;
            }
            return -1;
        }

        /// <summary>
        /// Whether x is on a column's right border (where its width is dragged), and which.
        /// </summary>
        public bool IsPointOverChangingArea(double x, out int affectedColumnIndex)
        {
            double right = 0;
            DataColumn[] columns = TotalColumns;
            for (int i = 0; i < columns.Length; i++)
            {
                right += columns[i].Width;
                if (System.Math.Abs(x - right) <= SPLITTER_MARGIN)
                {
                    affectedColumnIndex = i;
                    return true;
                }
            }
            affectedColumnIndex = -1;
            return false;
        }

        /// <summary>
        /// Drags the column's right border to x; false when that would make it too narrow.
        /// </summary>
        public bool AssignColumnWidthFromPoint(double x, int columnIndex)
        {
            DataColumn column = Find(columnIndex);
            double width = x - LeftOf(columnIndex);
            if (column == null || width < MIN_WIDTH)
            {
                return false;
            }
            column.Width = width;
            return true;
        }
    }
}
