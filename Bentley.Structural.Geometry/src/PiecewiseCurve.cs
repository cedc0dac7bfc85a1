using System.Collections.Generic;
using BGPoint3d = Bentley.GeometryNET.DPoint3d;

namespace Bentley.Structural.Geometry
{
    /// <summary>
    /// Fraction and closest-point arithmetic for curves made of pieces (polyline segments, chain
    /// curves): a fraction of the whole maps to a piece by length.
    /// </summary>
    internal static class PiecewiseCurve
    {
        /// <summary>Running lengths: result[i] is the length before piece i; the last entry is the total.</summary>
        public static double[] RunningLengths(IList<Curve2D> pieces)
        {
            var running = new double[pieces.Count + 1];
            for (var i = 0; i < pieces.Count; i++)
                running[i + 1] = running[i] + pieces[i].Length();
            return running;
        }

        /// <summary>
        /// The piece holding the fraction of the whole, and the fraction within that piece. A
        /// fraction below 0 or above 1 extends the first or last piece.
        /// </summary>
        public static int Locate(IList<Curve2D> pieces, double[] running, double fraction, out double pieceFraction)
        {
            var total = running[pieces.Count];
            var target = fraction * total;
            var index = 0;
            while (index < pieces.Count - 1 && target > running[index + 1])
                index++;
            var length = running[index + 1] - running[index];
            pieceFraction = length > 0.0 ? (target - running[index]) / length : 0.0;
            return index;
        }

        public static double ToWholeFraction(double[] running, int index, double pieceFraction)
        {
            var total = running[running.Length - 1];
            if (total <= 0.0)
                return 0.0;
            return (running[index] + pieceFraction * (running[index + 1] - running[index])) / total;
        }

        public static BGPoint3d ClosestPoint(IList<Curve2D> pieces, BGPoint3d point, bool boundedAtStart, bool boundedAtEnd, out double fraction)
        {
            var running = RunningLengths(pieces);
            var last = pieces.Count - 1;
            var best = default(BGPoint3d);
            var bestDistance = double.MaxValue;
            fraction = 0.0;
            for (var i = 0; i <= last; i++)
            {
                double pieceFraction;
                var candidate = pieces[i].InternalClosestPoint(point, i > 0 || boundedAtStart, i < last || boundedAtEnd, out pieceFraction);
                var distance = candidate.DistanceXY(point);
                if (distance < bestDistance)
                {
                    bestDistance = distance;
                    best = candidate;
                    fraction = ToWholeFraction(running, i, pieceFraction);
                }
            }
            return best;
        }

        public static List<Point2D> IntersectionPoints(IList<Curve2D> pieces, LineSegment2D segment)
        {
            List<Point2D> result = null;
            foreach (var piece in pieces)
            {
                var points = piece.IntersectionPoints(segment);
                if (points == null)
                    continue;
                if (result == null)
                    result = new List<Point2D>();
                foreach (var point in points)
                {
                    // A point at a joint of two pieces is reported once.
                    if (!result.Exists(p => p.Equals(point)))
                        result.Add(point);
                }
            }
            return result;
        }
    }
}
