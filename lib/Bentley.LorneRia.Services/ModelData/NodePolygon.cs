using System.Collections.Generic;
using System.Linq;
using Bentley.GeometryNET;
using Bentley.Structural.Geometry;

namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// The geometry of the elements given by a loop of nodes (surfaces, openings, regions, panels).
    /// </summary>
    internal static class NodePolygon
    {
        public static IReadOnlyList<DPoint3d> Points(IReadOnlyList<Node> nodes)
        {
            return nodes.Select(n => n.Point3D).ToList();
        }

        /// <summary>
        /// At least three distinct nodes that span a plane.
        /// </summary>
        public static bool IsValid(IReadOnlyList<Node> nodes)
        {
            if (nodes == null || nodes.Count < 3 || nodes.Any(n => n == null) || nodes.Distinct().Count() != nodes.Count)
            {
                return false;
            }
            return OrthogonalAxis.TryFromPolygon(Points(nodes), out _);
        }

        /// <summary>
        /// The points in the axes given, as a polygon.
        /// </summary>
        public static Polygon ToLocal(IEnumerable<DPoint3d> points, IAxis axis)
        {
            return new Polygon(points.Select(axis.WorldToLocal));
        }

        /// <summary>
        /// The XY distance from the point to the nearest edge of the polygon, inside or out.
        /// </summary>
        public static double EdgeDistanceXY(Polygon polygon, DPoint3d point)
        {
            return polygon.Edges().Select(e =>
            {
                e.ClosestFractionAndPointXY(point, true, out _, out var close);
                return close.DistanceXY(point);
            }).DefaultIfEmpty(double.MaxValue).Min();
        }

        /// <summary>
        /// The area enclosed by the points, in the units of the global unit system.
        /// </summary>
        public static double Area(IReadOnlyList<DPoint3d> points)
        {
            return new Polygon(points).CentroidNormalArea(out _, out _, out var area) ? area : 0;
        }
    }
}
