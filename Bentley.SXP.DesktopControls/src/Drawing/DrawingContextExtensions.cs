using System.Linq;
using System.Windows;
using System.Windows.Media;

namespace Bentley.LorneRia.DesktopControls.Drawing
{
    /// <summary>
    /// The drawing calls the printer makes on a WPF drawing context.
    /// </summary>
    public static class DrawingContextExtensions
    {
        /// <summary>
        /// Draws the polygon through the points, closed or open, filled with the brush (null: not
        /// filled) and stroked with the pen when isStroked.
        /// </summary>
        public static void DrawPolygon(this DrawingContext drawingContext, Point[] points, bool isClosed, Pen pen, Brush brush, bool isStroked)
        {
            var figure = new PathFigure { StartPoint = points[0], IsClosed = isClosed, IsFilled = brush != null };
            figure.Segments.Add(new PolyLineSegment(points.Skip(1), isStroked));
            drawingContext.DrawGeometry(brush, pen, new PathGeometry(new[] { figure }));
        }

        public static void DrawText(this DrawingContext drawingContext, Point origin, FormattedText text)
        {
            drawingContext.DrawText(text, origin);
        }
    }
}
