using System;
using System.Linq;
using Bentley.GeometryNET;

namespace Bentley.LorneRia.ValidationTools
{
    internal partial class UnconnectedModel
    {
        private abstract partial class Element
        {
            /// <summary>
            /// The polygon and the segment are taken into the polygon's own axes (XY its plane): a
            /// segment lying in the plane touches it when it meets its area or an edge; a segment
            /// crossing or reaching the plane, when that point is on or inside the polygon.
            /// </summary>
            protected bool IntersectPolygonSegment(Polygon polygon, DSegment3d segment)
            {
                // A slightly warped polygon still gets the axes of its mean plane.
                polygon.IsPlanar(out _, out var worldToLocal, out _);
                var localPolygon = new Polygon(polygon.PointsNoClosure().Select(p => worldToLocal * p));
                var localSegment = new DSegment3d(worldToLocal * segment.StartPoint, worldToLocal * segment.EndPoint);
                double tolerance = m_tolerance * segment.Length;
                double z1 = localSegment.StartPoint.Z, z2 = localSegment.EndPoint.Z;
                if (Math.Abs(z1) <= tolerance && Math.Abs(z2) <= tolerance)
                {
                    return IntersectPolygonSegmentInPlaneXY(localPolygon, localSegment);
                }
                if (Math.Min(Math.Abs(z1), Math.Abs(z2)) > tolerance && z1 * z2 > 0)
                {
                    // Both ends on one side: the segment does not reach the plane.
                    return false;
                }
                return IntersectPolygonSegmentOutOfPlaneXY(localPolygon, localSegment);
            }
        }
    }
}
