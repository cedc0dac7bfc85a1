/*
 * Immutable geometry for one row, in content coordinates with y given by the row's top.
 * Horizontally the row is indent, image, a 15-pixel gap, the property label, another 15-pixel gap
 * only when a value exists, then the value column. Example: indent 40, image 20, property 75 and
 * value 135 put the image at x = 40, the label at x = 75 and the value at x = 165, for a total
 * width of 300. The rectangles it exposes are used for cursor painting, hit testing and editor
 * placement.
 */
using System.Windows;

namespace Bentley.LorneRia.DesktopControls.PropertyTree
{
    internal class GeometryNode
    {
        private readonly double m_top;

        private readonly double m_height;
        private readonly GeometryElementsSizing m_elements;

        public GeometryNode(
            double top,
            double height,
            GeometryElementsSizing elementsSizing)
        {
            m_top = top;
            m_height = height;
            m_elements = elementsSizing;
        }

        public double Height
        {
            get { return m_height; }
        }

        public Point SpaceStartPoint
        {
            get { return new Point(0, m_top); }
        }

        public double SpaceSize
        {
            get { return m_elements.Space; }
        }

        public Point ImageStartPoint
        {
            get { return new Point(m_elements.Space, m_top); }
        }

        public double ImageSize
        {
            get { return m_elements.Image; }
        }

        public Point PropertyStartPoint
        {
            get { return new Point(ImageStartPoint.X + ImageSize + 15, m_top); }
        }

        public double PropertyWidth
        {
            get { return m_elements.Property; }
        }

        public Point ValueStartPoint
        {
            // The gap before the value is left out when there is no value, so Width then ends
            // right after the label.
            get { return new Point(PropertyStartPoint.X + PropertyWidth + (HasValue ? 15 : 0), m_top); }
        }

        public double ValueSize
        {
            get
            {
                if (!HasValue)
                {
                    return 0;
                }

                return m_elements.Data;
            }
        }

        /// <summary>
        /// False when Data is NaN, which marks a property-only layout, and false when Data is zero
        /// or too small to count.
        /// </summary>
        public bool HasValue
        {
            get
            {
                if (!double.IsNaN(m_elements.Data))
                {
                    return m_elements.Data > double.Epsilon;
                }

                return false;
            }
        }

        public double Width
        {
            get { return ValueStartPoint.X + ValueSize; }
        }

        public Rect OperableRect
        {
            get
            {
                return new Rect(
                   PropertyStartPoint,
                   new Size(Width, Height));
            }
        }

        public Rect DataRect
        {
            get
            {
                if (!HasValue)
                {
                    return Rect.Empty;
                }

                return new Rect(
                   ValueStartPoint,
                   new Size(ValueSize, Height));
            }
        }

        /// <summary>
        /// The full row from x = 0, including the indent. It is used for the cursor highlight and
        /// for Contains.
        /// </summary>
        public Rect Rectangle
        {
            get { return new Rect(SpaceStartPoint, new Size(Width, Height)); }
        }

        public bool Contains(Point p)
        {
            return Rectangle.Contains(p);
        }
    }
}
