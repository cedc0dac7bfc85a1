/*
 * Provides the numeric helpers used for meshing: how many divisions to cut a length into, a
 * distance-weighted height estimate at a plan point, tolerance checks for a fraction along a line,
 * and an ordering for segment endpoints. The methods are independent and keep no state.
 */
using Bentley.GeometryNET;
using System;
using System.Collections.Generic;
using static System.Math;

namespace Bentley.Structural.ModelMeshGenerator
{
    static class MeshMath
    {
        /// <summary>
        /// Quad meshes get an even count, triangle meshes the plain count, and any other mesh type
        /// throws an ArgumentException.
        /// </summary>
        public static int GetDivisions(MeshType meshType, double length, double meshSize)
        {
            switch (meshType)
            {
                case MeshType.Quad:
                    return GetDivisions(true, length, meshSize);
                case MeshType.Tria:
                    return GetDivisions(false, length, meshSize);
                default:
                    throw new ArgumentException("Bentley.LorneRia.Resources.Meshing.ERROR_InvalidMeshType");
            }
        }

        public static int GetDivisions(bool evenDivisions, double length, double meshSize)
        {
            var tolerance = 1.0E-5;

            // Subtracting the tolerance keeps exact multiples from rounding up: length 9 and size
            // 3 gives Ceiling(2.99999) = 3, while size 2.8 gives Ceiling(3.214) = 4. A
            // non-positive mesh size gives 1.
            int divisions = meshSize > 0 ? (int) Ceiling((length / meshSize) - tolerance) : 1;

            // Odd counts are raised by one, so 3 becomes 4 and the non-positive-size fallback of 1
            // becomes 2.
            if (evenDivisions)
                return divisions + divisions % 2;
            else
                return divisions;
        }

        /// <summary>
        /// Each point's weight is the product of the squared distances from every other point to
        /// the target, so a closer point weighs more. With distances 1 and 3, the weights are 1 and
        /// 1/9, giving (9·z0 + z1) / 10.
        /// </summary>
        public static double InterpolationLagrange(IReadOnlyList<DPoint3d> points, double x, double y)
        {
            var dists = new List<double>(points.Count);
            var targetPoint = DPoint3d.FromXY(x, y);

            double max = 0;
            foreach (var p in points)
            {
                var dist = p.DistanceXY(targetPoint);
                max = Max(max, dist);
                dists.Add(dist);
            }

            // Dividing by the largest distance keeps every factor at or below 1, so the products
            // stay small for many points.
            if (max > 0)
            {
                for (var i = 0; i < dists.Count; i++)
                    dists[i] /= max;
            }

            double sum = 0;
            double coefSum = 0;
            for (int i = 0; i < points.Count; i++)
            {
                // A target that coincides with one point zeroes every other weight, so that
                // point's Z is returned exactly.
                double coef = 1;

                for (int j = 0; j < points.Count; j++)
                    if (i != j)
                        coef *= (dists[j] * dists[j]);

                sum += coef * points[i].Z;
                coefSum += coef;
            }

            if (coefSum > 0)
                return sum / coefSum;

            // Reached for an empty list, or when two or more points sit on the target and every
            // weight becomes zero.
            return 0;
        }

        public static bool IsLineEnd(double fraction, double length, double tolerance)
        {
            // With length 10, tolerance 0.01 and fraction 0.9995, the position is 9.995, within
            // 0.005 of the end, so the result is true.
            double position = fraction * length;
            return (Abs(position) < tolerance) || (Abs(position - length) < tolerance);
        }

        public static bool IsOutOfLine(double fraction, double length, double tolerance)
        {
            double position = fraction * length;
            // This is true only when the position lies past either end by more than the tolerance,
            // so near-end positions count as on the line.
            return (position < -tolerance) || (position > (length + tolerance));
        }

        /// <summary>
        /// Sorts DSegment3d by x ascending and then by y ascending
        /// </summary>
        /// <param name="segment">DSegment3d to sort</param>
        /// <returns>Sorted segment</returns>
        public static DSegment3d SortXY(this DSegment3d segment, double tolerance = 0)
        {
            // With tolerance 0.01, start (1, 5) and end (1.005, 2) have equal X within the
            // tolerance and the start's Y is higher, so the ends are swapped.
            var start = segment.StartPoint;
            var end = segment.EndPoint;

            // Flips when the start exceeds the end by more than the tolerance in X, or, with X equal
            // within the tolerance, in Y.
            if (start.X - end.X > tolerance || (Abs(start.X - end.X) <= tolerance && start.Y - end.Y > tolerance))
                return new DSegment3d(end, start);

            return segment;
        }
    }
}
