/*
 * A mutable plane vector with public X and Y fields and component-wise arithmetic: sum,
 * difference, negation, and scaling by a double, including division. IsParallelTo tests for the
 * same direction using the cross and dot products. Equality and hashing work as in DPoint2d.
 * ToString uses square brackets, so vectors print differently from points.
 */
using System;

namespace Bentley.GeometryNET
{
    /// <summary>A displacement or direction in the plane.</summary>
    public struct DVector2d : IEquatable<DVector2d>
    {
        public double X;
        public double Y;

        public static readonly DVector2d Zero = new DVector2d(0, 0);

        public DVector2d(double x, double y)
        {
            X = x;
            Y = y;
        }

        public static DVector2d FromXY(double x, double y)
        {
            return new DVector2d(x, y);
        }

        public double Magnitude
        {
            get { return Math.Sqrt(X * X + Y * Y); }
        }

        /// <summary>Same direction (within a small angle); false for a zero vector.</summary>
        public bool IsParallelTo(DVector2d other)
        {
            double a = Magnitude, b = other.Magnitude;
            // Zero-length vectors have no direction, so they are never parallel, not even to
            // themselves.
            if (a == 0.0 || b == 0.0)
                return false;
            // The cross product equals a·b·sin θ, so this bounds |sin θ| by SmallAngle·1000. The
            // positive dot product rejects opposite directions, so (1,0) and (-1,0) fail although
            // their cross product is 0.
            return Math.Abs(X * other.Y - Y * other.X) <= Tolerances.SmallAngle * 1.0e3 * a * b && X * other.X + Y * other.Y > 0.0;
        }

        public static DVector2d operator +(DVector2d a, DVector2d b)
        {
            return new DVector2d(a.X + b.X, a.Y + b.Y);
        }

        public static DVector2d operator -(DVector2d a, DVector2d b)
        {
            return new DVector2d(a.X - b.X, a.Y - b.Y);
        }

        public static DVector2d operator -(DVector2d a)
        {
            return new DVector2d(-a.X, -a.Y);
        }

        public static DVector2d operator *(DVector2d a, double s)
        {
            return new DVector2d(a.X * s, a.Y * s);
        }

        public static DVector2d operator *(double s, DVector2d a)
        {
            return new DVector2d(a.X * s, a.Y * s);
        }

        public static DVector2d operator /(DVector2d a, double s)
        {
            // Double division by zero yields infinite or NaN components rather than throwing.
            return new DVector2d(a.X / s, a.Y / s);
        }

        public static bool operator ==(DVector2d a, DVector2d b)
        {
            // The comparison is exact with no tolerance, and NaN components make a vector unequal
            // to itself.
            return a.X == b.X && a.Y == b.Y;
        }

        public static bool operator !=(DVector2d a, DVector2d b)
        {
            return !(a == b);
        }

        public bool Equals(DVector2d other)
        {
            return this == other;
        }

        public override bool Equals(object obj)
        {
            return obj is DVector2d && this == (DVector2d)obj;
        }

        public override int GetHashCode()
        {
            // Uses the same 397 mix as DPoint2d, so a point and a vector with equal coordinates
            // share a hash code.
            return X.GetHashCode() ^ (Y.GetHashCode() * 397);
        }

        public override string ToString()
        {
            return "[" + X + ", " + Y + "]";
        }
    }
}
