/*
 * Offers simple drawing calls, each wrapped as one Begin/Vertex/End element on a DXFDrawer created
 * for GraphQuadrant.QuadrantIV, which the DxfDrawer property exposes. Only the x and y of each
 * point are passed on. Circles and text are always emitted at the origin, so their placement
 * depends on Translate and Rotate calls made beforehand.
 */
using General.Core.Drawing;
using MathExtensions.XYZ;

namespace Bentley.LorneRia.DesktopControls.Dxf
{
    public class DXFGraphicsDrawer : IDXFGraphicsDrawer
    {
        DXFDrawer m_DxfDrawer;

        public DXFGraphicsDrawer()
        {
            m_DxfDrawer = new DXFDrawer(GraphQuadrant.QuadrantIV);
        }

        public void Line(xyz p1, xyz p2)
        {
            m_DxfDrawer.Begin(Element.Lines);
            m_DxfDrawer.Vertex(p1.x, p1.y);
            m_DxfDrawer.Vertex(p2.x, p2.y);
            m_DxfDrawer.End();
        }

        public void LineLoop(xyz[] points)
        {
            m_DxfDrawer.Begin(Element.LineLoop);
            foreach (xyz p in points)
            {
                m_DxfDrawer.Vertex(p.x, p.y);
            }
            m_DxfDrawer.End();
        }

        /// <summary>
        /// Polygon goes out as Element.Solid, whereas Quad below becomes an outline LineLoop of its
        /// four corners.
        /// </summary>
        public void Polygon(xyz[] points)
        {
            m_DxfDrawer.Begin(Element.Solid);
            foreach (xyz p in points)
            {
                m_DxfDrawer.Vertex(p.x, p.y);
            }
            m_DxfDrawer.End();
        }

        public void Quad(xyz p1, xyz p2, xyz p3, xyz p4)
        {
            LineLoop(new xyz[] { p1, p2, p3, p4 });
        }

        /// <summary>
        /// The radius is set inside the element before its single vertex at the origin;
        /// Circumference yields Element.Circles, while Circle yields Element.SolidCircles.
        /// </summary>
        public void Circumference(double radius)
        {
            m_DxfDrawer.Begin(Element.Circles);
            m_DxfDrawer.Radius(radius);
            m_DxfDrawer.Vertex(0, 0);
            m_DxfDrawer.End();
        }

        public void Circle(double radius)
        {
            m_DxfDrawer.Begin(Element.SolidCircles);
            m_DxfDrawer.Radius(radius);
            m_DxfDrawer.Vertex(0, 0);
            m_DxfDrawer.End();
        }

        public void Color(RGBAColor color)
        {
            m_DxfDrawer.Color(color);
        }

        public void PopAttribute()
        {
            m_DxfDrawer.PopAttrib();
        }

        public void PopMatrix()
        {
            m_DxfDrawer.PopMatrix();
        }

        public void PushAttribute()
        {
            m_DxfDrawer.PushAttrib();
        }

        public void PushMatrix()
        {
            m_DxfDrawer.PushMatrix();
        }

        public void PushAll()
        {
            m_DxfDrawer.PushAll();
        }

        public void PopAll()
        {
            m_DxfDrawer.PopAll();
        }

        public void Translate(double offsetX, double offsetY)
        {
            m_DxfDrawer.Translate(offsetX, offsetY);
        }

        public void Rotate(double angle)
        {
            m_DxfDrawer.Rotate(angle);
        }

        public void TextFontSize(double size)
        {
            m_DxfDrawer.FontSize(size);
        }

        /// <summary>
        /// The text string is set inside the element before its vertex, which sits at the origin.
        /// </summary>
        public void Text(string text)
        {
            m_DxfDrawer.Begin(Element.Text);
            m_DxfDrawer.Text(text);
            m_DxfDrawer.Vertex(0, 0);
            m_DxfDrawer.End();
        }

        public DXFDrawer DxfDrawer { get { return m_DxfDrawer; } }

        /// <summary>
        /// Passed straight through from the DXFDrawer.
        /// </summary>
        public double CorrectionFontSizeFactor { get { return m_DxfDrawer.CorrectionFontSizeFactor; } }
    }
}
