/*
 * Turns model geometry and settings into meshing inputs. Point lists and surface polygons are
 * mapped into an axis's local frame as Polygon objects, segments become unit-direction rays, and
 * load directions become unit vectors. The MeshSize overloads derive a target element length by
 * dividing a geometric length by a division count, raising that count for haunched and some
 * tapered members. No helper keeps state, so they can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.GeometryNET;
using General.Core;
using Bentley.LorneRia.Services.Geometry;
using Bentley.Structural.Geometry;
using Bentley.LorneRia.Services.Modeling;
using Bentley.LorneRia.Services.ModelData;

namespace Bentley.LorneRia.Meshing
{
    internal static class MeshExtensions
    {
        /// <summary>
        /// Lowest division count used for every haunched member, so such a member is never meshed
        /// coarser than a sixth of its base length.
        /// </summary>
        private const int HaunchedMemberDivisions = 6;

        /// <summary>
        /// Each point goes through axis.WorldToLocal in input order, so the polygon keeps the
        /// vertex order of the source list.
        /// </summary>
        public static Polygon ToLocal(this IReadOnlyList<DPoint3d> points, IAxis axis)
        {
            var localPoints = new List<DPoint3d>(points.Count);

            foreach (var point in points)
                localPoints.Add(axis.WorldToLocal(point));

            return new Polygon(localPoints);
        }

        public static Polygon ToLocal(this SPolygon polygon, IAxis axis)
        {
            return polygon.Points.ToLocal(axis);
        }

        /// <summary>
        /// Returns a new list with one local polygon per input polygon, in enumeration order; an
        /// empty input gives an empty list.
        /// </summary>
        public static IReadOnlyList<Polygon> ToLocal(this IEnumerable<SPolygon> polygons, IAxis axis)
        {
            List<Polygon> localPolygons = new List<Polygon>();

            foreach (var polygon in polygons)
                localPolygons.Add(polygon.Points.ToLocal(axis));

            return localPolygons;
        }

        public static IReadOnlyList<Polygon> ToPolygons(this IEnumerable<SPolygon> polygons)
        {
            return polygons.Select(x => x.ToPolygon()).ToArray();
        }

        public static Polygon ToPolygon(this SPolygon polygon)
        {
            return new Polygon(polygon.Points);
        }

        /// <summary>
        /// The direction is normalized, so the ray's parameter measures distance from startPoint in
        /// world units rather than a fraction of the segment.
        /// </summary>
        public static DRay3d CreateDRay3d(DPoint3d startPoint, DPoint3d endPoint)
        {
            var direction = endPoint - startPoint;
            direction.NormalizeInPlace();
            return DRay3d.FromOriginAndDirection(startPoint, direction);
        }

        public static DRay3d AsDRay3d(this DSegment3d segment)
        {
            return CreateDRay3d(segment.StartPoint, segment.EndPoint);
        }

        /// <summary>
        /// Works through IComparable, so 15.Clamp(0, 10) gives 10, (-3).Clamp(0, 10) gives 0, and
        /// values inside the range come back unchanged.
        /// </summary>
        public static T Clamp<T>(this T val, T min, T max) where T : IComparable<T>
        {
            if (val.CompareTo(min) < 0)
                return min;

            if (val.CompareTo(max) > 0)
                return max;

            return val;
        }

        /// <summary>
        /// Edge length is divided by Divisions only when Divisions is positive; a 10-unit edge with
        /// 4 divisions gives 2.5, and with 0 divisions the whole edge is one element.
        /// </summary>
        public static double MeshSize(this SurfaceEdgeSupport edge)
        {
            var length = (edge.Node2.Point3D - edge.Node1.Point3D).Magnitude;

            var divisions = edge.Properties.Divisions;

            if (divisions > 0)
                length /= divisions;

            return length;
        }

        public static double MeshSize(this SurfaceOpeningEdgeSupport edge)
        {
            var length = (edge.Node2.Point3D - edge.Node1.Point3D).Magnitude;

            var divisions = edge.Properties.Divisions;

            if (divisions > 0)
                length /= divisions;

            return length;
        }

        /// <summary>
        /// Returns false for a null section and for the Invalid, NotDefined, Polygonal and
        /// Segmental shapes; every other shape counts as segmentable.
        /// </summary>
        private static bool IsSegmentableSection(Section section)
        {
            if (section == null)
                return false;

            var shape = section.Shape;

            if (shape == SectionShape.Invalid || shape == SectionShape.NotDefined || shape == SectionShape.Polygonal || shape == SectionShape.Segmental)
                return false;

            return true;
        }

        /// <summary>
        /// Starts from the member's own Divisions and can only raise it. For example, a haunched
        /// member with base length 12 and 2 divisions is raised to 6 divisions and yields 2. With
        /// non-positive divisions, other members return the full base length.
        /// </summary>
        public static double MeshSize(this Member member, bool segmentTaperedMember, int taperedMemberDivisions)
        {
            var length = member.BaseLength;

            var divisions = member.Support.Divisions;

            switch (member.MemberType)
            {
                case MemberType.Haunched:
                    // always segment haunched members.
                    divisions = Math.Max(divisions, HaunchedMemberDivisions);
                    break;

                case MemberType.Tapered:

                    // Tapered members are raised to taperedMemberDivisions only if the caller asks
                    // for all tapered members or the member reports itself segmentable.
                    if (segmentTaperedMember || member.IsSegmentableTapered())
                        divisions = Math.Max(divisions, taperedMemberDivisions);
                    break;

                default:
                    break;
            }

            if (divisions > 0)
                length /= divisions;
            return length;
        }

        /// <summary>
        /// A surface mesh size below tolerance counts as unset, and the caller's default is used
        /// instead.
        /// </summary>
        public static double MeshSize(this Surface surface, double defaultMeshSize)
        {
            if (surface.MeshSize.IsLessThanTolerance())
                return defaultMeshSize;

            return surface.MeshSize.ToDouble();
        }

        /// <summary>
        /// Swaps the ends whenever X or Y decreases from start to end; a segment is returned as
        /// given only when both coordinates are non-decreasing.
        /// </summary>
        public static DSegment3d SortXY(this DSegment3d segment)
        {
            var start = segment.StartPoint;
            var end = segment.EndPoint;

            var orderedStart = (start.X <= end.X);
            var orderedY = (start.Y <= end.Y);

            if (!orderedStart || !orderedY)
                return new DSegment3d(end, start);

            return segment;
        }

        /// <summary>
        /// Global directions give world unit vectors and ignore axis; local directions take the
        /// matching unit vector of the supplied axis; any other value throws.
        /// </summary>
        public static DVector3d ToDVector3d(this LoadDirection direction, IAxis axis)
        {
            switch (direction)
            {
                case LoadDirection.GlobalX:
                    return DVector3d.UnitX;

                case LoadDirection.GlobalY:
                    return DVector3d.UnitY;

                case LoadDirection.GlobalZ:
                    return DVector3d.UnitZ;

                case LoadDirection.LocalX:
                    return axis.UnitX;

                case LoadDirection.LocalY:
                    return axis.UnitY;

                case LoadDirection.LocalZ:
                    return axis.UnitZ;

                default:
                    throw new ArgumentException();
            }
        }
    }
}
