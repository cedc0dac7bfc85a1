/*
 * Front end to GraphicsDrawer that applies one uniform scale factor to every coordinate, radius
 * and font size before forwarding a drawing call. Colours, pen attributes, arc flags and rotation
 * angles pass through unchanged. The factor starts at 1 and changes only through the ScaleFactor
 * setter, which rebuilds the matrix used by every Scale overload. Rendering to a canvas, image or
 * file and the remaining settings are delegated directly, and Dispose releases the GraphicsDrawer.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;

using General.Core.Drawing;
using Bentley.LorneRia.DesktopControls.Drawing;
using MathExtensions.XYZ;

namespace Bentley.LorneRia.DesktopControls.Dxf
{
    public class GfxLibrary : IDisposable
    {
        private const double UNITARY_SCALE = 1.0;
        private readonly GraphicsDrawer m_GraphicsDrawer = new GraphicsDrawer();
        private double m_ScaleFactor = UNITARY_SCALE;
        private Matrix m_ScaleMatrix;

        /// <summary>
        /// new Matrix() is the identity with zero offsets, so ScaleAt here scales about the origin:
        /// with value 2, point (3, 4) becomes (6, 8).
        /// </summary>
        private void SetScaleFactor(double value)
        {
            m_ScaleFactor = value;
            Matrix matrix = new Matrix();
            matrix.ScaleAt(value, value, matrix.OffsetX, matrix.OffsetY);
            m_ScaleMatrix = matrix;
        }

        /// <summary>
        /// Scales a length by transforming (value, 0) and keeping X, which is value times the
        /// factor; radius 5 with factor 2 becomes 10. At exactly 1.0 the value is returned
        /// untouched.
        /// </summary>
        private double Scale(double value)
        {
            if (m_ScaleFactor == UNITARY_SCALE) return value;
            return m_ScaleMatrix.Transform(new Point(value, 0)).X;
        }

        /// <summary>
        /// Only x and y are transformed, and the result is built from those two, so the z value is
        /// not carried over.
        /// </summary>
        private xyz Scale(xyz point)
        {
            if (m_ScaleFactor == UNITARY_SCALE) return point;
            Point p = m_ScaleMatrix.Transform(new Point(point.x, point.y));
            return new xyz(p.X, p.Y);
        }

        /// <summary>
        /// At factor 1 the caller's own array is returned; otherwise a new array holds the scaled
        /// points and the input is left unchanged.
        /// </summary>
        private xyz[] Scale(xyz[] points)
        {
            if (m_ScaleFactor == UNITARY_SCALE) return points;
            xyz[] aux = new xyz[points.Length];
            for (int i = 0; i < points.Length; i++)
            {
                aux[i] = Scale(points[i]);
            }
            return aux;
        }

        /// <summary>
        /// Scales the text location and font size; every other attribute is copied into the new
        /// TextAttributes.
        /// </summary>
        private TextAttributes Scale(TextAttributes value)
        {
            if (m_ScaleFactor == UNITARY_SCALE) return value;
            return new TextAttributes(Scale(value.Location()), value.Text, Scale(value.FontSize), value.ID, value.TextFontFamily, value.TextFontStyle,
                value.TextFontWeight, value.TextFontDecoration, value.HorizontalTextAlignment, value.VerticalTextAlignment, value.Color,
                value.LayerGroup, value.Layer);
        }

        public DrawingResults Draw(double canvasWidth, double canvasHeight, double canvasZoom)
        {
            return m_GraphicsDrawer.Draw(canvasWidth, canvasHeight, canvasZoom);
        }

        public ImageSource DrawToImageSource(double canvasWidth, double canvasHeight, double canvasZoom, xyz panning)
        {
            return m_GraphicsDrawer.DrawToImageSource(canvasWidth, canvasHeight, canvasZoom, panning);
        }

        public BitmapSource DrawToBitmapSource(int canvasWidth, int canvasHeight, double canvasZoom, xyz panning)
        {
            return m_GraphicsDrawer.DrawToBitmapSource(canvasWidth, canvasHeight, canvasZoom, panning);
        }

        public void SaveBitmapToFile(string fileName, int width, int height)
        {
            m_GraphicsDrawer.SaveBitmapToFile(fileName, width, height);
        }

        public void gfxLine(xyz point1, xyz point2, PenAttributes penAttributes)
        {
            m_GraphicsDrawer.Line(Scale(point1), Scale(point2), penAttributes);
        }

        public void gfxLineLoop(xyz[] points, PenAttributes penAttributes)
        {
            m_GraphicsDrawer.LineLoop(Scale(points), penAttributes);
        }

        public void gfxLineStrip(xyz[] points, PenAttributes penAttributes)
        {
            m_GraphicsDrawer.LineStrip(Scale(points), penAttributes);
        }

        public void gfxPoint(xyz position, PenAttributes penAttributes)
        {
            m_GraphicsDrawer.Point(Scale(position), penAttributes);
        }


        public void gfxPolygon(xyz[] points, PenAttributes penAttributes)
        {
            m_GraphicsDrawer.Polygon(Scale(points), penAttributes);
        }

        /// <summary>
        /// Routes through gfxPolygon, so the three points are scaled exactly once, there.
        /// </summary>
        public void gfxTriangle(xyz point1, xyz point2, xyz point3, PenAttributes penAttributes)
        {
            xyz[] points = new xyz[3];
            points[0] = point1;
            points[1] = point2;
            points[2] = point3;

            gfxPolygon(points, penAttributes);
        }

        public void gfxQuad(xyz[] points, PenAttributes penAttributes)
        {
            m_GraphicsDrawer.Quad(Scale(points), penAttributes);
        }

        public void gfxTextOut(TextAttributes textAttributes)
        {
            m_GraphicsDrawer.Text(Scale(textAttributes));
        }

        public void gfxCircumference(xyz point, double radius, PenAttributes penAttributes)
        {
            m_GraphicsDrawer.Circumference(Scale(point), Scale(radius), penAttributes);
        }


        /// <summary>
        /// Passes the radius for both axes and a rotation of 0, giving a circular arc; gfxEllipse
        /// uses separate radii and its own angle.
        /// </summary>
        public void gfxArc(xyz startPoint, xyz endPoint, double radius, bool isLargeArc, PenAttributes penAttributes)
        {
            m_GraphicsDrawer.Arc(Scale(startPoint), Scale(endPoint), Scale(radius), Scale(radius), isLargeArc, 0, penAttributes);
        }

        public void gfxCircle(xyz point, double radius, PenAttributes penAttributes)
        {
            m_GraphicsDrawer.Circle(Scale(point), Scale(radius), penAttributes);
        }

        public void gfxEllipse(xyz startPoint, xyz endPoint, double radiusX, double radiusY, bool isLargeArc, double rotationAngle, PenAttributes penAttributes)
        {
            m_GraphicsDrawer.Arc(Scale(startPoint), Scale(endPoint), Scale(radiusX), Scale(radiusY), isLargeArc, rotationAngle, penAttributes);
        }

        public bool ShowTextBoundaries
        {
            set { m_GraphicsDrawer.ShowTextBoundaries = value; }
        }

        public void BackgroundColor(RGBAColor color)
        {
            m_GraphicsDrawer.BackgroundColor(color);
        }

        public bool PrintingMode
        {
            set { m_GraphicsDrawer.PrintingMode = value; }
        }

        public void Dispose()
        {
            m_GraphicsDrawer.Dispose();
        }

        /// <summary>
        /// Write-only; setting it updates both the factor and the matrix, affecting only calls made
        /// afterwards.
        /// </summary>
        public double ScaleFactor
        {
            set { SetScaleFactor(value); }
        }
        public double TextZoomFactor
        {
            set { m_GraphicsDrawer.TextZoomFactor = value; }
        }
    }
}
