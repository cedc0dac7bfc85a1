/*
 * Holds a straight segment as two points, stored in order in the base array so P1 reads index 0
 * and P2 reads index 1. Its bounds come straight from those endpoints.
 */
using System.Windows;
using System.Windows.Media;

namespace Bentley.LorneRia.DesktopControls.Drawing
{
    internal class LineGeometryData : BaseGeometryData
    {
        public LineGeometryData(Point p1, Point p2, Pen pen, GeometryType geometryType)
            :base(new []{p1, p2}, pen, geometryType)
        {

        }

        public Point P1 { get { return this.m_Points[0]; } }
        public Point P2 { get { return this.m_Points[1]; } }
    }
}
