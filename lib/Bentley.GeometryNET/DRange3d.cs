/*
 * An axis-aligned box grown point by point. Builders start from NullRange, whose Low is +MaxValue
 * and High is -MaxValue, and the Extend methods take the per-axis min and max, so the first point
 * sets both Low and High to itself. IsNull, meaning any axis has Low above High, marks the empty
 * box. Union skips a null operand, intersection turns any disjoint result back into NullRange, and
 * the sizes report 0 for it. FromEllipse bounds an elliptic arc by its endpoints and by the
 * per-axis turning points that lie inside the sweep.
 */
using System;
using System.Collections.Generic;

namespace Bentley.GeometryNET
{
    /// <summary>An axis aligned box, Low to High. The null range has Low above High.</summary>
    public struct DRange3d
    {
        public DPoint3d Low;
        public DPoint3d High;

        /// <summary>
        /// Any real point extends this box, because Min(MaxValue, x) is x and Max(-MaxValue, x) is
        /// x, so no first-point case is needed.
        /// </summary>
        public static readonly DRange3d NullRange = new DRange3d
        {
            Low = new DPoint3d(double.MaxValue, double.MaxValue, double.MaxValue),
            High = new DPoint3d(-double.MaxValue, -double.MaxValue, -double.MaxValue)
        };

        public static DRange3d FromPoint(DPoint3d point)
        {
            return new DRange3d { Low = point, High = point };
        }

        public static DRange3d FromPoints(params DPoint3d[] points)
        {
            return FromArray(points);
        }

        public static DRange3d FromArray(IEnumerable<DPoint3d> points)
        {
            DRange3d range = NullRange;
            // An empty sequence leaves the range as NullRange.
            foreach (DPoint3d point in points)
                range.Extend(point);
            return range;
        }

        /// <summary>The range of the arc of the ellipse.</summary>
        public static DRange3d FromEllipse(DEllipse3d ellipse)
        {
            DRange3d range = NullRange;
            range.Extend(ellipse.PointAtFraction(0.0));
            // The endpoints are added because a partial arc can reach its extreme at an end rather
            // than at a turning point.
            range.Extend(ellipse.PointAtFraction(1.0));
            // Per axis, extremes of C + U cos t + V sin t are at t = atan2(V, U) and its opposite.
            double[] u = { ellipse.Vector0.X, ellipse.Vector0.Y, ellipse.Vector0.Z };
            double[] v = { ellipse.Vector90.X, ellipse.Vector90.Y, ellipse.Vector90.Z };
            for (int i = 0; i < 3; i++)
            {
                double t = Math.Atan2(v[i], u[i]);
                // Each axis has two candidate angles, t and t + π, and candidates outside the
                // sweep are skipped. For example, U = (1,0,0) and V = (0,1,0) on x give t = 0 and
                // π, the points C ± U.
                for (int k = 0; k < 2; k++, t += Math.PI)
                {
                    if (ellipse.IsAngleInSweep(t))
                        range.Extend(ellipse.PointAtAngle(Angle.FromRadians(t)));
                }
            }
            return range;
        }

        public static DRange3d FromUnion(DRange3d a, DRange3d b)
        {
            // A null operand returns the other one unchanged, so the union of two null ranges is
            // null.
            if (a.IsNull)
                return b;
            if (b.IsNull)
                return a;
            return new DRange3d
            {
                Low = new DPoint3d(Math.Min(a.Low.X, b.Low.X), Math.Min(a.Low.Y, b.Low.Y), Math.Min(a.Low.Z, b.Low.Z)),
                High = new DPoint3d(Math.Max(a.High.X, b.High.X), Math.Max(a.High.Y, b.High.Y), Math.Max(a.High.Z, b.High.Z))
            };
        }

        /// <summary>The common part; null (empty) when the boxes do not meet.</summary>
        public static DRange3d FromIntersection(DRange3d a, DRange3d b)
        {
            var range = new DRange3d
            {
                Low = new DPoint3d(Math.Max(a.Low.X, b.Low.X), Math.Max(a.Low.Y, b.Low.Y), Math.Max(a.Low.Z, b.Low.Z)),
                High = new DPoint3d(Math.Min(a.High.X, b.High.X), Math.Min(a.High.Y, b.High.Y), Math.Min(a.High.Z, b.High.Z))
            };
            // Every disjoint result becomes NullRange; x-spans [0,1] and [2,3] give Low.X 2 >
            // High.X 1. Touching boxes such as [0,1] and [1,2] keep a zero-width range and are not
            // null.
            return range.IsNull ? NullRange : range;
        }

        internal bool IsNull
        {
            // A single point is not null because Low equals High, while one inverted axis is
            // enough to make the range null.
            get { return Low.X > High.X || Low.Y > High.Y || Low.Z > High.Z; }
        }

        public bool IsEmpty()
        {
            return IsNull;
        }

        /// <summary>
        /// The guard makes NullRange report 0 rather than -MaxValue - MaxValue, which overflows to
        /// negative infinity.
        /// </summary>
        public double XSize { get { return IsNull ? 0.0 : High.X - Low.X; } }
        public double YSize { get { return IsNull ? 0.0 : High.Y - Low.Y; } }
        internal double ZSize { get { return IsNull ? 0.0 : High.Z - Low.Z; } }

        internal void Extend(DPoint3d point)
        {
            ExtendX(point.X);
            ExtendY(point.Y);
            ExtendZ(point.Z);
        }

        /// <summary>
        /// Each axis can be extended alone, so extending only X of a NullRange leaves Y and Z
        /// inverted and the range still null.
        /// </summary>
        public void ExtendX(double x)
        {
            Low.X = Math.Min(Low.X, x);
            High.X = Math.Max(High.X, x);
        }

        public void ExtendY(double y)
        {
            Low.Y = Math.Min(Low.Y, y);
            High.Y = Math.Max(High.Y, y);
        }

        public void ExtendZ(double z)
        {
            Low.Z = Math.Min(Low.Z, z);
            High.Z = Math.Max(High.Z, z);
        }

        /// <summary>True when the other range lies inside this one in X and Y.</summary>
        public bool ContainsXY(DRange3d other)
        {
            // A null range is never contained, not even in itself, and shared edges count as
            // inside.
            return !other.IsNull && other.Low.X >= Low.X && other.High.X <= High.X && other.Low.Y >= Low.Y && other.High.Y <= High.Y;
        }

        public bool ContainsXY(DPoint3d point)
        {
            // Inclusive on all four edges, and Z is ignored. For NullRange every point fails
            // because Low exceeds High.
            return point.X >= Low.X && point.X <= High.X && point.Y >= Low.Y && point.Y <= High.Y;
        }
    }
}
