using Bentley.Structural.Geometry;
using System.Linq;
using System;
using System.Collections.Generic;
using Bentley.GeometryNET;
using Bentley.LorneRia.Data;
using Bentley.Structural.Units;
using General.Core;

namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// A circular opening in a surface: its centre and radius.
    /// </summary>
    public partial class SurfaceCircularOpening : ObjectItem
    {
        public SurfaceCircularOpening()
        {
            X = QuantityExtensions.Zero(DataType.Length);
            Y = QuantityExtensions.Zero(DataType.Length);
            Z = QuantityExtensions.Zero(DataType.Length);
            Radius = QuantityExtensions.Zero(DataType.Length);
        }

        public Surface Surface { get; set; }

        [Placement]
        public Quantity X { get; set; }

        [Placement]
        public Quantity Y { get; set; }

        [Placement]
        public Quantity Z { get; set; }

        public Quantity Radius { get; set; }


        /// <summary>
        /// The number of straight sides the circle is meshed with.
        /// </summary>
        public int Facets { get; set; } = 16;

        public DPoint3d Center()
        {
            return new DPoint3d(X.ToDouble(), Y.ToDouble(), Z.ToDouble());
        }

        public bool HasValidGeometry()
        {
            return Radius.ToDouble() > 0;
        }

        /// <summary>
        /// True when the circle's centre lies in its surface's plane (within tolerance), the circle
        /// inside the surface, and it overlaps none of the polygonal openings of the same surface.
        /// </summary>
        public bool IsValid(SurfaceOpenings polygonalOpenings, IAxis surfaceAxis, double tolerance)
        {
            if (Surface == null || surfaceAxis == null || !HasValidGeometry() || !Surface.HasValidGeometry())
            {
                return false;
            }
            var center = surfaceAxis.WorldToLocal(Center());
            if (System.Math.Abs(center.Z) > tolerance)
            {
                return false;
            }
            var radius = Radius.ToDouble();
            var outline = NodePolygon.ToLocal(Surface.Points, surfaceAxis);
            var flat = new DPoint3d(center.X, center.Y, 0);
            if (outline.PointInOnOutXY(flat, tolerance) != CurveVector.InOutClassification.In || NodePolygon.EdgeDistanceXY(outline, flat) < radius - tolerance)
            {
                return false;
            }
            return polygonalOpenings == null || !polygonalOpenings.OpeningsAttachedTo(Surface).Where(o => o.HasValidGeometry())
                .Any(o => Overlaps(NodePolygon.ToLocal(o.Points, surfaceAxis), center, radius, tolerance));
        }

        /// <summary>
        /// True when a circle (centre and radius in the polygon's plane) and a polygon share more
        /// than a touch: the centre is inside the polygon, or an edge comes nearer than the radius.
        /// </summary>
        internal static bool Overlaps(Polygon polygon, DPoint3d center, double radius, double tolerance)
        {
            var flat = new DPoint3d(center.X, center.Y, 0);
            return polygon.PointInOnOutXY(flat, tolerance) == CurveVector.InOutClassification.In || polygon.MinimumDistanceXY(flat) < radius - tolerance;
        }
    }
}
