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
    /// A polygonal opening in a surface, over its boundary nodes.
    /// </summary>
    public partial class SurfaceOpening : ObjectItem
    {
        public SurfaceOpening()
        {
            Nodes = new List<Node>();
        }

        public Surface Surface { get; set; }

        [Placement]
        public List<Node> Nodes { get; set; }


        public IReadOnlyList<DPoint3d> Points => NodePolygon.Points(Nodes);

        public Polygon Polygon => new Polygon(Points);

        public bool HasValidGeometry()
        {
            return NodePolygon.IsValid(Nodes);
        }

        /// <summary>
        /// The points in the axes given (a surface's local axes), as a polygon; false without axes
        /// or without three points.
        /// </summary>
        public static bool TryLocalPolygon(IReadOnlyList<DPoint3d> points, IAxis axis, out Polygon polygon)
        {
            polygon = null;
            if (axis == null || points == null || points.Count < 3)
            {
                return false;
            }
            polygon = NodePolygon.ToLocal(points, axis);
            return true;
        }

        /// <summary>
        /// True when the opening lies in its surface's plane (within tolerance), inside the surface,
        /// and overlaps none of the circular openings of the same surface. surfaceAxis is the
        /// surface's local axes (null for a surface without a plane).
        /// </summary>
        public bool IsValid(SurfaceCircularOpenings circularOpenings, IAxis surfaceAxis, double tolerance)
        {
            if (Surface == null || !HasValidGeometry() || !Surface.HasValidGeometry() || !TryLocalPolygon(Points, surfaceAxis, out var local))
            {
                return false;
            }
            if (local.Points().Any(p => System.Math.Abs(p.Z) > tolerance))
            {
                return false;
            }
            var outline = NodePolygon.ToLocal(Surface.Points, surfaceAxis);
            if (local.PointsNoClosure().Any(p => outline.PointInOnOutXY(new DPoint3d(p.X, p.Y, 0), tolerance) == CurveVector.InOutClassification.Out))
            {
                return false;
            }
            return circularOpenings == null || !circularOpenings.OpeningsAttachedTo(Surface).Where(c => c.HasValidGeometry())
                .Any(c => SurfaceCircularOpening.Overlaps(local, surfaceAxis.WorldToLocal(c.Center()), c.Radius.ToDouble(), tolerance));
        }
    }
}
