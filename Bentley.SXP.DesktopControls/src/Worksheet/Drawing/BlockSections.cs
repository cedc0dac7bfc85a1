/*
 * Holds a selection made of several BlockAreas, kept in two lists: areas added with Add and
 * temporary ones added with AddTemp. ClearTemp empties only the temporary list, while Clear
 * empties both. Each containment test and PointCount rebuilds every area's rect with CalculateRect
 * using the current scroll column and row. Coordinates passed to Contains and the other tests are
 * therefore relative to the scroll position. Changing ScrollColumnPosition or ScrollRowPosition
 * shifts every area at once without touching the lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.LorneRia.DesktopControls.Worksheet.Drawing
{
    class BlockSections : IBlock
    {
        /// <summary>
        /// Areas kept until Clear.
        /// </summary>
        private List<BlockArea> m_blockArea;
        /// <summary>
        /// Areas removed by either ClearTemp or Clear.
        /// </summary>
        private List<BlockArea> m_blockAreaTemp;
        /// <summary>
        /// Offsets subtracted from every area's coordinates on each query; both start at 0.
        /// </summary>
        private int m_scrollColumnPosition;
        private int m_scrollRowPosition;

        public BlockSections()
        {
            m_blockArea = new List<BlockArea>();
            m_blockAreaTemp = new List<BlockArea>();
        }


        /// <summary>
        /// True if any area in either list holds the point, stopping at the first match; with no
        /// areas it is false. Example: with scroll column 10, an area spanning columns 12 to 14
        /// covers x from 2 to 4.
        /// </summary>
        public bool Contains(int x, int y)
        {
            foreach (BlockArea area in m_blockArea)
            {
                BlockRect r = area.CalculateRect(m_scrollColumnPosition, m_scrollRowPosition);
                if (r.Contains(x, y))
                {
                    return true;
                }
            }
            foreach (BlockArea area in m_blockAreaTemp)
            {
                if (area.CalculateRect(m_scrollColumnPosition, m_scrollRowPosition).Contains(x,y))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Same search as Contains but tests only the row, so it is true when y lies in any area's
        /// row span whatever its columns.
        /// </summary>
        public bool ContainsVertically(int y)
        {
            foreach (BlockArea area in m_blockArea)
            {
                BlockRect r = area.CalculateRect(m_scrollColumnPosition, m_scrollRowPosition);
                if (r.ContainsVertically(y))
                {
                    return true;
                }
            }
            foreach (BlockArea area in m_blockAreaTemp)
            {
                if (area.CalculateRect(m_scrollColumnPosition, m_scrollRowPosition).ContainsVertically(y))
                {
                    return true;
                }
            }
            return false;
        }
        public bool ContainsHorizontally(int x)
        {
            foreach (BlockArea area in m_blockArea)
            {
                BlockRect r = area.CalculateRect(m_scrollColumnPosition, m_scrollRowPosition);
                if (r.ContainsHorizontally(x))
                {
                    return true;
                }
            }
            foreach (BlockArea area in m_blockAreaTemp)
            {
                if (area.CalculateRect(m_scrollColumnPosition, m_scrollRowPosition).ContainsHorizontally(x))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Sums each area's cell count, so a cell covered by two overlapping areas is counted
        /// twice: two 2x2 areas sharing one cell give 8, not 7.
        /// </summary>
        public int PointCount
        {
            get
            {
                int count = 0;
                foreach (BlockArea area in m_blockArea)
                {
                    BlockRect r = area.CalculateRect(m_scrollColumnPosition, m_scrollRowPosition);
                    count += (r.ColumnCount) * (r.RowCount);
                }
                foreach (BlockArea area in m_blockAreaTemp)
                {
                    BlockRect r = area.CalculateRect(m_scrollColumnPosition, m_scrollRowPosition);
                    count += (r.ColumnCount) * (r.RowCount);
                }
                return count;
            }
        }

        public void Add(BlockArea blockArea)
        {
            m_blockArea.Add(blockArea);
        }

        public void AddTemp(BlockArea blockAreaTemp)
        {
            m_blockAreaTemp.Add(blockAreaTemp);
        }

        public void Clear()
        {
            m_blockArea.Clear();
            m_blockAreaTemp.Clear();
        }

        public void ClearTemp()
        {
            m_blockAreaTemp.Clear();
        }

        public int ScrollColumnPosition
        {
            get
            {
                return m_scrollColumnPosition;
            }
            set
            {
                m_scrollColumnPosition = value;
            }
        }

        public int ScrollRowPosition
        {
            get
            {
                return m_scrollRowPosition;
            }
            set
            {
                m_scrollRowPosition = value;
            }
        }

        public int TempSize
        {
            get
            {
                return m_blockAreaTemp.Count;
            }
        }

        /// <summary>
        /// Counts areas in both lists, not cells.
        /// </summary>
        public int CollectionsCount
        {
            get
            {
                return m_blockArea.Count + m_blockAreaTemp.Count;
            }
        }
    }
}
