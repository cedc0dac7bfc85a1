/*
 * Holds a single position drawn with a pen, and exposes the point at index 0 and the pen's brush.
 * Its bounds are that one point.
 */
using System.Windows;
using System.Windows.Media;

namespace Bentley.LorneRia.DesktopControls.Drawing
{
    internal class PointGeometryData : BaseGeometryData
    {
        public PointGeometryData(Point p, Pen pen, GeometryType geometryType)
            :base(new []{p}, pen, geometryType)
        {

        }

        public Point Position { get { return this.m_Points[0]; } }
        public Brush Brush { get { return this.m_Pen.Brush; } }
    }
}
