/*
 * Wraps any point array as a line loop and adds nothing beyond the base storage, so its bounds are
 * the plain box of its points.
 */
using System.Windows;
using System.Windows.Media;

namespace Bentley.LorneRia.DesktopControls.Drawing
{
    internal class LineLoopGeometryData : BaseGeometryData
    {
        public LineLoopGeometryData(Point[] points, Pen pen, GeometryType geometryType)
            : base(points, pen, geometryType)
        {

        }
    }
}
