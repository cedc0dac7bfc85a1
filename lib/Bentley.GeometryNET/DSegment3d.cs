using System;

namespace Bentley.GeometryNET
{
    /// <summary>A bounded line segment, StartPoint to EndPoint; fraction 0 at the start, 1 at the end.</summary>
    public struct DSegment3d
    {
        public DPoint3d StartPoint;
        public DPoint3d EndPoint;

        public DSegment3d(DPoint3d start, DPoint3d end)
        {
            StartPoint = start;
            EndPoint = end;
        }

        public DSegment3d(double x0, double y0, double x1, double y1)
            : this(new DPoint3d(x0, y0, 0.0), new DPoint3d(x1, y1, 0.0))
        {
        }

        public DSegment3d(double x0, double y0, double z0, double x1, double y1, double z1)
            : this(new DPoint3d(x0, y0, z0), new DPoint3d(x1, y1, z1))
        {
        }

        internal DVector3d Direction
        {
            get { return EndPoint - StartPoint; }
        }

        public double Length
        {
            get { return StartPoint.Distance(EndPoint); }
        }

        public double LengthXY
        {
            get { return StartPoint.DistanceXY(EndPoint); }
        }

        /// <summary>Unit vector from start to end (zero for a degenerate segment).</summary>
        public DVector3d UnitTangent
        {
            get { return Direction.Normalize(); }
        }

        public DPoint3d PointAtFraction(double fraction)
        {
            return DPoint3d.Interpolate(StartPoint, fraction, EndPoint);
        }

        /// <summary>The point and the derivative with respect to the fraction (the segment's direction).</summary>
        public DPoint3d PointAtFraction(double fraction, out DVector3d derivative)
        {
            derivative = Direction;
            return PointAtFraction(fraction);
        }

        /// <summary>The fraction of the projection of the point on the (unbounded) line; 0 for a degenerate segment.</summary>
        public double FractionAtPoint(DPoint3d point)
        {
            DVector3d d = Direction;
            double dd = d.MagnitudeSquared;
            return dd == 0.0 ? 0.0 : (point - StartPoint).DotProduct(d) / dd;
        }

        /// <summary>The projection of the point on the segment's line; when bounded the fraction is clamped to [0,1]. False for a degenerate segment.</summary>
        public bool ClosestFractionAndPoint(DPoint3d point, bool bounded, out double fraction, out DPoint3d closePoint)
        {
            return new DRay3d(StartPoint, EndPoint).ClosestFractionAndPoint(point, bounded, out fraction, out closePoint);
        }

        /// <summary>The closest point in XY; when bounded the fraction is clamped to [0,1].</summary>
        public bool ClosestFractionAndPointXY(DPoint3d point, bool bounded, out double fraction, out DPoint3d closePoint)
        {
            DVector3d d = Direction;
            double dd = d.X * d.X + d.Y * d.Y;
            fraction = dd == 0.0 ? 0.0 : ((point.X - StartPoint.X) * d.X + (point.Y - StartPoint.Y) * d.Y) / dd;
            if (bounded)
                fraction = Math.Max(0.0, Math.Min(1.0, fraction));
            closePoint = PointAtFraction(fraction);
            return dd != 0.0;
        }

        /// <summary>
        /// Intersection of the unbounded lines of the two segments in XY. The points are on each segment (with its own z).
        /// False when the lines are parallel.
        /// </summary>
        public static bool IntersectXY(DSegment3d segmentA, DSegment3d segmentB, out double fractionA, out DPoint3d pointA, out double fractionB, out DPoint3d pointB)
        {
            DVector3d u = segmentA.Direction, v = segmentB.Direction, w = segmentB.StartPoint - segmentA.StartPoint;
            double cross = u.CrossProductXY(v);
            fractionA = fractionB = 0.0;
            pointA = segmentA.StartPoint;
            pointB = segmentB.StartPoint;
            if (Math.Abs(cross) <= Tolerances.SmallAngle * u.MagnitudeXY * v.MagnitudeXY || cross == 0.0)
                return false;
            fractionA = w.CrossProductXY(v) / cross;
            fractionB = w.CrossProductXY(u) / cross;
            pointA = segmentA.PointAtFraction(fractionA);
            pointB = segmentB.PointAtFraction(fractionB);
            return true;
        }

        /// <summary>
        /// Bounded XY intersection of two segments, within the distance tolerance. Returns 0 when they do not meet,
        /// 1 for a single point (Start == End in both fraction intervals) and 2 for an overlap (the common interval
        /// on each segment, fractions in [0,1]).
        /// </summary>
        public static int IntersectOrOverlapXYBounded(DSegment3d segmentA, DSegment3d segmentB, double tolerance, out DSegment1d fractionsA, out DSegment1d fractionsB)
        {
            fractionsA = fractionsB = new DSegment1d(0.0, 0.0);
            double lengthA = segmentA.LengthXY, lengthB = segmentB.LengthXY;
            DVector3d u = segmentA.Direction, v = segmentB.Direction;
            double cross = u.CrossProductXY(v);
            bool parallel = lengthA == 0.0 || lengthB == 0.0 || Math.Abs(cross) <= tolerance * 1.0e-6 * Math.Max(lengthA, lengthB);
            if (!parallel)
            {
                double fa, fb;
                DPoint3d pa, pb;
                IntersectXY(segmentA, segmentB, out fa, out pa, out fb, out pb);
                double ta = tolerance / lengthA, tb = tolerance / lengthB;
                if (fa < -ta || fa > 1 + ta || fb < -tb || fb > 1 + tb)
                    return EndPointTouch(segmentA, segmentB, tolerance, out fractionsA, out fractionsB);
                fa = Math.Max(0.0, Math.Min(1.0, fa));
                fb = Math.Max(0.0, Math.Min(1.0, fb));
                fractionsA = new DSegment1d(fa, fa);
                fractionsB = new DSegment1d(fb, fb);
                return 1;
            }
            if (lengthA == 0.0 || lengthB == 0.0)
                return EndPointTouch(segmentA, segmentB, tolerance, out fractionsA, out fractionsB);
            // Parallel: they overlap when B lies on A's line and the projected intervals meet.
            double fraction;
            DPoint3d close;
            segmentA.ClosestFractionAndPointXY(segmentB.StartPoint, false, out fraction, out close);
            if (close.DistanceXY(segmentB.StartPoint) > tolerance)
                return 0;
            double b0 = ProjectXY(segmentA, segmentB.StartPoint), b1 = ProjectXY(segmentA, segmentB.EndPoint);
            double low = Math.Max(0.0, Math.Min(b0, b1)), high = Math.Min(1.0, Math.Max(b0, b1));
            double tolA = tolerance / lengthA;
            if (low > high + tolA)
                return 0;
            if (high - low <= tolA)
            {
                double f = Math.Max(0.0, Math.Min(1.0, 0.5 * (low + high)));
                double g = Math.Max(0.0, Math.Min(1.0, ProjectXY(segmentB, segmentA.PointAtFraction(f))));
                fractionsA = new DSegment1d(f, f);
                fractionsB = new DSegment1d(g, g);
                return 1;
            }
            fractionsA = new DSegment1d(low, high);
            fractionsB = new DSegment1d(
                Math.Max(0.0, Math.Min(1.0, ProjectXY(segmentB, segmentA.PointAtFraction(low)))),
                Math.Max(0.0, Math.Min(1.0, ProjectXY(segmentB, segmentA.PointAtFraction(high)))));
            return 2;
        }

        private static double ProjectXY(DSegment3d segment, DPoint3d point)
        {
            double fraction;
            DPoint3d close;
            segment.ClosestFractionAndPointXY(point, false, out fraction, out close);
            return fraction;
        }

        private static int EndPointTouch(DSegment3d a, DSegment3d b, double tolerance, out DSegment1d fractionsA, out DSegment1d fractionsB)
        {
            fractionsA = fractionsB = new DSegment1d(0.0, 0.0);
            foreach (DPoint3d p in new[] { b.StartPoint, b.EndPoint })
            {
                double f;
                DPoint3d close;
                a.ClosestFractionAndPointXY(p, true, out f, out close);
                if (close.DistanceXY(p) <= tolerance)
                {
                    double g = ProjectXY(b, close);
                    g = Math.Max(0.0, Math.Min(1.0, g));
                    fractionsA = new DSegment1d(f, f);
                    fractionsB = new DSegment1d(g, g);
                    return 1;
                }
            }
            foreach (DPoint3d p in new[] { a.StartPoint, a.EndPoint })
            {
                double g;
                DPoint3d close;
                b.ClosestFractionAndPointXY(p, true, out g, out close);
                if (close.DistanceXY(p) <= tolerance)
                {
                    double f = Math.Max(0.0, Math.Min(1.0, ProjectXY(a, close)));
                    fractionsA = new DSegment1d(f, f);
                    fractionsB = new DSegment1d(g, g);
                    return 1;
                }
            }
            return 0;
        }
    }
}
