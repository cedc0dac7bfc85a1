using System.Linq;
using Bentley.LorneRia.DesktopControls.Worksheet.Columns;
using Bentley.LorneRia.DesktopControls.Worksheet.Drawing;

namespace Bentley.LorneRia.DesktopControls.Worksheet
{
    /// <summary>
    /// Where the shown cells are: columns side by side at their widths, rows at the row height.
    /// </summary>
    internal class VisualCellsGeometry
    {
        private readonly int m_rowCount;
        private readonly DataColumn[] m_columns;
        private readonly double m_rowHeight;

        public VisualCellsGeometry(int rowCount, DataColumn[] columns, double rowHeight)
        {
            m_rowCount = rowCount;
            m_columns = columns;
            m_rowHeight = rowHeight;
        }

        public double GridWidth
        {
            get { return m_columns.Sum(column => column.Width); }
        }

        public int RowCount
        {
            get { return m_rowCount; }
        }

        /// <summary>
        /// The cell at a screen cell position (null when outside the shown cells).
        /// </summary>
        public CellGeometry CellGeometryFrom(CellPoint p)
        {
            if (p.X < 0 || p.X >= m_columns.Length || p.Y < 0 || p.Y >= m_rowCount)
            {
                return CellGeometry.CreateNull();
            }
            double x = m_columns.Take(p.X).Sum(column => column.Width);
            return new CellGeometry(x, p.Y * m_rowHeight, m_columns[p.X].Width, m_rowHeight);
        }
    }
}
