/*
 * A mutable plane point with public X and Y fields and point-vector arithmetic. A point plus or
 * minus a DVector2d gives a point, and the difference of two points gives a DVector2d. Equality,
 * the IEquatable member and the object override all go through operator ==, which compares
 * coordinates exactly, so they agree with each other and with the hash.
 */
using System;

namespace Bentley.GeometryNET
{
    /// <summary>A point in the plane.</summary>
    public struct DPoint2d : IEquatable<DPoint2d>
    {
        public double X;
        public double Y;

        public static readonly DPoint2d Zero = new DPoint2d(0, 0);

        public DPoint2d(double x, double y)
        {
            X = x;
            Y = y;
        }

        /// <summary>The XY part of a space point.</summary>
        public DPoint2d(DPoint3d point)
            : this(point.X, point.Y)
        {
        }

        public static DPoint2d FromXY(double x, double y)
        {
            return new DPoint2d(x, y);
        }

        public double Distance(DPoint2d other)
        {
            // Euclidean distance, for example (0,0) to (3,4) gives sqrt(9 + 16) = 5.
            double dx = other.X - X, dy = other.Y - Y;
            return Math.Sqrt(dx * dx + dy * dy);
        }

        public static DPoint2d operator +(DPoint2d p, DVector2d v)
        {
            return new DPoint2d(p.X + v.X, p.Y + v.Y);
        }

        public static DPoint2d operator -(DPoint2d p, DVector2d v)
        {
            return new DPoint2d(p.X - v.X, p.Y - v.Y);
        }

        public static DVector2d operator -(DPoint2d a, DPoint2d b)
        {
            return new DVector2d(a.X - b.X, a.Y - b.Y);
        }

        public static DPoint2d operator *(double s, DPoint2d p)
        {
            return new DPoint2d(s * p.X, s * p.Y);
        }

        public static DPoint2d operator *(DPoint2d p, double s)
        {
            // Calls the scalar-first overload, so both operand orders scale the same way.
            return s * p;
        }

        public static bool operator ==(DPoint2d a, DPoint2d b)
        {
            // The comparison is exact with no tolerance, so points that differ only by rounding
            // are unequal, and a NaN coordinate makes a point unequal to itself.
            return a.X == b.X && a.Y == b.Y;
        }

        public static bool operator !=(DPoint2d a, DPoint2d b)
        {
            return !(a == b);
        }

        public bool Equals(DPoint2d other)
        {
            return this == other;
        }

        public override bool Equals(object obj)
        {
            return obj is DPoint2d && this == (DPoint2d)obj;
        }

        public override int GetHashCode()
        {
            // Multiplying Y's hash by 397 keeps (a, b) and (b, a) from always hashing alike, as a
            // plain XOR of the two hashes would.
            return X.GetHashCode() ^ (Y.GetHashCode() * 397);
        }

        public override string ToString()
        {
            return "(" + X + ", " + Y + ")";
        }
    }
}
