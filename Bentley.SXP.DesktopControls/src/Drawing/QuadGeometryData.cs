/*
 * Holds a quad as a point array with a pen and exposes the pen's brush. The constructor does not
 * check that four points are given.
 */
using System.Windows;
using System.Windows.Media;

namespace Bentley.LorneRia.DesktopControls.Drawing
{
    internal class QuadGeometryData : BaseGeometryData
    {
        public QuadGeometryData(Point[] points, Pen pen, GeometryType geometryType)
            : base(points, pen, geometryType)
        {
        }

        public Brush Brush { get { return this.m_Pen.Brush; } }
    }
}
