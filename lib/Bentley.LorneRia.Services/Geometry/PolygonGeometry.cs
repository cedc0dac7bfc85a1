using System.Linq;
using Bentley.GeometryNET;

namespace Bentley.LorneRia.Services.Geometry
{
    /// <summary>
    /// A closed polygon in space, with the measures taken in its own plane.
    /// </summary>
    public class PolygonGeometry
    {
        public PolygonGeometry(Polygon polygon)
        {
            Polygon = polygon;
        }

        public Polygon Polygon { get; }

        /// <summary>
        /// The area in the polygon's plane (0 for a polygon without area).
        /// </summary>
        public double Area => Polygon.CentroidNormalArea(out _, out _, out var area) ? area : 0;

        /// <summary>
        /// True when the point, seen along the polygon's normal, lies inside it or within tolerance
        /// of its edges.
        /// </summary>
        public bool Contains(DPoint3d point, double tolerance)
        {
            // A slightly warped polygon still gets the axes of its mean plane.
            Polygon.IsPlanar(out _, out var worldToLocal, out _);
            var local = new Polygon(Polygon.PointsNoClosure().Select(p => worldToLocal * p));
            return local.PointInOnOutXY(worldToLocal * point, tolerance) != CurveVector.InOutClassification.Out;
        }
    }
}
