/*
 * Holds a circle outline as one center point and a radius, with bounds padded by the radius on
 * each side. Unlike CircleGeometryData it exposes no brush.
 */
using System.Windows;
using System.Windows.Media;
using Bentley.LorneRia.DesktopControls.Dxf;
using MathExtensions.XYZ;

namespace Bentley.LorneRia.DesktopControls.Drawing
{
    internal class CircumferenceGeometryData : BaseGeometryData
    {
        private readonly double m_Radius;
  
        protected override RLimits GetBounds()
        {
            // Radius 1 around (0,0) passes (1,1) to UpdateMax and (-1,-1) to UpdateMin. A negative
            // radius moves these corners inward instead.
            var xyLimt = base.GetBounds();
            var upperRight = new xyz(xyLimt.MaxX + m_Radius, xyLimt.MaxY + m_Radius);
            var lowerLeft = new xyz(xyLimt.MinX - m_Radius, xyLimt.MinY -m_Radius);
            xyLimt.UpdateMax(upperRight);
            xyLimt.UpdateMin(lowerLeft);

            return xyLimt;
        }

        public CircumferenceGeometryData(Point point, double radius, Pen pen, GeometryType geometryType)
            : base(new[] { point }, pen, geometryType)
        {

            this.m_Radius = radius;
        }

        public Point CenterPoint { get { return this.m_Points[0]; } }
        public double Radius { get { return this.m_Radius; } }
    }
}
