/*
 * Holds an elliptical arc between two endpoints, with its two radii, large-arc flag and rotation,
 * on top of the point, pen and type storage in BaseGeometryData. Bounds start from the endpoint
 * box and are widened by the larger radius. ArcData repacks the stored values into a new ArcData
 * object on each read.
 */
using System;
using System.Windows;
using System.Windows.Media;
using Bentley.LorneRia.DesktopControls.Dxf;
using MathExtensions.XYZ;

namespace Bentley.LorneRia.DesktopControls.Drawing
{
    internal class ArcGeometryData : BaseGeometryData
    {
        private readonly Double m_Radius1;
        private readonly Double m_Radius2;
        private readonly Boolean m_IsLargeArc;
        private readonly Double m_RotationAngle;

        protected override RLimits GetBounds()
        {
            var xyLimt = base.GetBounds();

            // Pads the endpoint box by the larger radius on every side, and ignores rotation and
            // the large-arc flag. For example, endpoints (0,0) and (10,0) with radii 3 and 5 pass
            // (15,5) to UpdateMax and (-5,-5) to UpdateMin.
            var maxRad = Math.Max(m_Radius1, m_Radius2);
            var upperRight = new xyz(xyLimt.MaxX + maxRad, xyLimt.MaxY + maxRad);
            var lowerLeft = new xyz(xyLimt.MinX - maxRad, xyLimt.MinY - maxRad);
            xyLimt.UpdateMax(upperRight);
            xyLimt.UpdateMin(lowerLeft);

            return xyLimt;
        }

        public ArcGeometryData(Point p1, Point p2, double radiusX, double radiusY, bool isLargeArc, double rotationAngle, Pen pen, GeometryType geometryType)
            : base(new[] { p1, p2 }, pen, geometryType)
        {
            this.m_Radius1 = radiusX;
            this.m_Radius2 = radiusY;
            this.m_IsLargeArc = isLargeArc;
            this.m_RotationAngle = rotationAngle;
        }

        public ArcData ArcData
        {
            get
            {
                // Builds a new object on every read from the endpoints at index 0 and 1, the radii
                // as a Size, the rotation and the large-arc flag, with two fixed flags.
                return new ArcData(this.m_Points[0], this.m_Points[1], new Size(this.m_Radius1,this.m_Radius2),
                    this.m_RotationAngle,this.m_IsLargeArc,false, true );
            }
        }
    }
}
