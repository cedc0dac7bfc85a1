/*
 * Holds the layout of the control's visible area: the heading size, the content size and the
 * geometry of the rows currently shown. It maps control points and row indices to and from that
 * geometry. Row geometry is relative to the content area, so points are shifted by the heading
 * height going in and rectangles are shifted back coming out. Assign must be called before the
 * node queries mean anything.
 */
using System;
using System.Linq;
using System.Windows;

namespace Bentley.LorneRia.DesktopControls.PropertyTree
{
    internal class GeometryPanel
    {
        private Size m_headingSize;

        private Size m_contentSize;

        private GeometryNode[] m_items;

        /// <summary>
        /// True when the rows' total height fits in the content area, meaning the last row is not
        /// cut off.
        /// </summary>
        private bool m_AreaIncludeAllNodes;

        private bool IsValidHeading()
        {
            return m_headingSize.Height > double.Epsilon && m_headingSize.Width > double.Epsilon;
        }

        public void Assign(Size headingSize, Size contentSize, GeometryNode[] items)
        {
            m_headingSize = headingSize;
            m_contentSize = contentSize;
            m_items = items;
            double height = 0;
            // Throws if items is null. Pass an empty array when there are no rows.
            foreach (var item in items)
            {
                height += item.Height;
            }

            if (height <= contentSize.Height)
            {
                m_AreaIncludeAllNodes = true;
            }
            else
            {
                m_AreaIncludeAllNodes = false;
            }
        }

        public GeometryNode[] Nodes
        {
            get { return m_items; }
        }

        public int NodeCount
        {
            get
            {
                if (m_items != null)
                {
                    return m_items.Length;
                }

                return 0;
            }
        }

        /// <summary>
        /// Leaves out the last row when it overflows. For example, content height 100 with four
        /// 30-high rows totals 120, so 3 is returned. Never below 0.
        /// </summary>
        public int UnbrokenNodeCount
        {
            get
            {
                return Math.Max(0, m_AreaIncludeAllNodes ? NodeCount : NodeCount - 1);
            }
        }

        public Size HeadingSize
        {
            get { return m_headingSize; }
        }

        public Size ContentSize
        {
            get { return m_contentSize; }
        }

        public double CalculateNodeHeight()
        {
            if (NodeCount <= 0)
            {
                return 0;
            }

            return m_items[0].Height;
        }

        public bool IsPointInTitle(Point p)
        {
            if (!IsValidHeading())
            {
                return false;
            }

            Rect rect = new Rect(m_headingSize);
            return rect.Contains(p);
        }

        /// <summary>
        /// Returns the index within the visible rows, not within the whole node list, or -1 for the
        /// heading, for a point below all rows, or before any Assign.
        /// </summary>
        public int NodePositionFromPoint(Point p)
        {
            if (IsPointInTitle(p))
            {
                return -1;
            }

            if (m_items == null)
            {
                return -1;
            }

            // Point is a value type, so this shifts only the local copy into content coordinates,
            // where row tops start at 0.
            p.Offset(0, -m_headingSize.Height);

            int i = 0;
            foreach (var node in m_items)
            {
                if (node.Contains(p))
                {
                    return i;
                }

                i++;
            }

            return -1;
        }

        public Rect DataRectangleFrom(int position)
        {
            if (position < 0 || position >= NodeCount)
            {
                throw new ArgumentOutOfRangeException(
                    string.Format("The position {0} is not a visible node", position));
            }

            var rect = m_items[position].DataRect;

            // WPF does not allow Rect.Empty to be offset, so an empty rectangle is returned
            // unchanged for rows without a value column.
            if (!rect.IsEmpty)
            {
                rect.Offset(0, m_headingSize.Height);
            }

            return rect;
        }
    }
}
