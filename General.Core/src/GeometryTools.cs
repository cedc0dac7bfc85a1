using Bentley.GeometryNET;
using System.Collections.Generic;

namespace General.Core
{
    /// <summary>
    /// Utility methods for geometry
    /// </summary>
    public static class GeometryTools
    {
        // constant to use as the maximum difference to consider two factors to is the same, being 1.0 the not case
        // other approach could be the maximum difference be a 0.1%
        public const double FactorTolerance = 0.0001;

        /// <summary>
        /// Check if two lines defined by 4 points, which represent two segments of lines, are intersected
        /// </summary>
        /// <param name="l1p1">Start of first line</param>
        /// <param name="l1p2">End of first line</param>
        /// <param name="l2p1">Start of second line</param>
        /// <param name="l2p2">End of second line</param>
        /// <param name="tolFactor">Factor to extends the segment</param>
        /// <returns></returns>
        public static bool LineIntersectsLine(DPoint2d l1p1, DPoint2d l1p2, DPoint2d l2p1, DPoint2d l2p2, double tolFactor = 0)
        {
           
            // Parametric form: r is the position of the crossing along segment 1 and s its
            // position along segment 2. Both lie in 0..1 when the crossing is on both segments.
            double q = (l1p1.Y - l2p1.Y) * (l2p2.X - l2p1.X) - (l1p1.X - l2p1.X) * (l2p2.Y - l2p1.Y);
            // d is the cross product of the two directions. Zero means parallel or collinear,
            // which is reported as no intersection even when the segments overlap.
            double d = (l1p2.X - l1p1.X) * (l2p2.Y - l2p1.Y) - (l1p2.Y - l1p1.Y) * (l2p2.X - l2p1.X);

            if (d == 0)
            {
                return false;
            }

            double r = q / d;

            q = (l1p1.Y - l2p1.Y) * (l1p2.X - l1p1.X) - (l1p1.X - l2p1.X) * (l1p2.Y - l1p1.Y);
            double s = q / d;

            // tolFactor lengthens both segments at each end by that fraction of their length, e.g.
            // 0.01 accepts r from -0.01 to 1.01.
            return r >= -tolFactor && r <= 1.0 + tolFactor && s >= -tolFactor && s <= 1.0 + tolFactor;
        }

        /// <summary>
        /// Check is a point is inside a polygon (2D), it is faster that using the GetClosestPointOfCurve that
        /// takes all the edges of the polygon and do the analisys accros all these lines and arcs.
        /// </summary>
        /// <param name="point">Point in the 2D space to check if is inside</param>
        /// <param name="polygon">Vertices of the polygon</param>
        /// <param name="tolFactor">Tolerance factor to consider that a point is in a edge or in the interior</param>
        /// <returns>Retun true of the point in the interior of the polygon</returns>
        public static bool PointInPolygon(DPoint2d point, IReadOnlyList<DPoint2d> polygon, double tolFactor = 0)
        {
            if (polygon.Count == 0)
                return false;

            double minX;
            int count;

            // The test ray runs left from the point to one unit past the leftmost vertex, so its
            // far end is always outside the polygon.
            minX = polygon[0].X;

            foreach (var vertex in polygon)
                minX = System.Math.Min(minX, vertex.X);

            count = 0;

            for (int i = 0; i < polygon.Count; i++)
            {
                // The last vertex wraps to the first, so the polygon is given open and the closing
                // edge is still tested.
                var nextVertex = i == polygon.Count - 1 ? polygon[0] : polygon[i + 1];

                var dist = point.Distance(polygon[i]);

                // A point within tolFactor times the edge length of a vertex counts as inside.
                // With tolFactor 0 this never triggers.
                if (dist < polygon[i].Distance(nextVertex) * tolFactor)
                    return true;

                if ((polygon[i].Y > point.Y) != (nextVertex.Y > point.Y) &&
                    LineIntersectsLine(polygon[i], nextVertex, point, new DPoint2d(minX - 1, point.Y), tolFactor))
                    count++;
            }

            // Even-odd rule: an odd number of edge crossings means inside.
            return count % 2 == 1;
        }
    }
}
