/*
 * A space point with public X, Y and Z fields, constant points, conversions from vectors and plane
 * points, distance measures and tolerance comparisons. Arithmetic follows point and vector rules,
 * where point plus or minus vector gives a point and point minus point gives a DVector3d. It also
 * allows point plus point, negation and scaling, and an implicit conversion turns a DVector3d into
 * a point. Distance is built on DistanceSquared, and IsEqual forwards to IsWithinTolerance, so
 * each test has one body. Exact equality and hashing go through operator ==.
 */
using System;

namespace Bentley.GeometryNET
{
    /// <summary>A point in space.</summary>
    public struct DPoint3d : IEquatable<DPoint3d>
    {
        public double X;
        public double Y;
        public double Z;

        public static readonly DPoint3d Zero = new DPoint3d(0, 0, 0);
        public static readonly DPoint3d UnitX = new DPoint3d(1, 0, 0);
        internal static readonly DPoint3d UnitY = new DPoint3d(0, 1, 0);
        public static readonly DPoint3d UnitZ = new DPoint3d(0, 0, 1);

        public DPoint3d(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        /// <summary>
        /// The two-argument form puts the point on the z = 0 plane, as FromXY and the DPoint2d
        /// constructor also do.
        /// </summary>
        public DPoint3d(double x, double y)
            : this(x, y, 0.0)
        {
        }

        public DPoint3d(DPoint3d point)
            : this(point.X, point.Y, point.Z)
        {
        }

        public DPoint3d(DVector3d vector)
            : this(vector.X, vector.Y, vector.Z)
        {
        }

        internal DPoint3d(DPoint2d point)
            : this(point.X, point.Y, 0.0)
        {
        }

        public static DPoint3d FromXYZ(double x, double y, double z)
        {
            return new DPoint3d(x, y, z);
        }

        public static DPoint3d FromXY(double x, double y)
        {
            return new DPoint3d(x, y, 0.0);
        }

        /// <summary>point + vector * scale.</summary>
        public static DPoint3d Add(DPoint3d point, DVector3d vector, double scale)
        {
            // Scales the vector before adding it. For example, point (1,0,0), vector (0,2,0) and
            // scale 0.5 give (1,1,0); a scale of 1 matches operator +.
            return new DPoint3d(point.X + vector.X * scale, point.Y + vector.Y * scale, point.Z + vector.Z * scale);
        }

        internal static DPoint3d Add(DPoint3d point, DVector3d vector)
        {
            return point + vector;
        }

        internal static DPoint3d Interpolate(DPoint3d a, double fraction, DPoint3d b)
        {
            // Fraction 0 gives a, 1 gives b and 0.5 the midpoint. Values outside [0,1] extrapolate
            // along the line, so fraction 2 from (0,0,0) to (1,0,0) gives (2,0,0).
            return new DPoint3d(a.X + fraction * (b.X - a.X), a.Y + fraction * (b.Y - a.Y), a.Z + fraction * (b.Z - a.Z));
        }

        public double Magnitude
        {
            get { return Math.Sqrt(X * X + Y * Y + Z * Z); }
        }

        public double Distance(DPoint3d other)
        {
            // Takes the root of DistanceSquared. Squaring keeps the order of nonnegative values,
            // so distances can be compared by DistanceSquared alone.
            return Math.Sqrt(DistanceSquared(other));
        }

        internal double DistanceSquared(DPoint3d other)
        {
            double dx = other.X - X, dy = other.Y - Y, dz = other.Z - Z;
            return dx * dx + dy * dy + dz * dz;
        }

        public double DistanceXY(DPoint3d other)
        {
            // Ignores Z, so (0,0,0) to (3,4,10) gives 5, the length of the projection onto the XY
            // plane.
            double dx = other.X - X, dy = other.Y - Y;
            return Math.Sqrt(dx * dx + dy * dy);
        }

        /// <summary>True when no coordinate differs by more than the tolerance.</summary>
        public bool IsWithinTolerance(DPoint3d other, double tolerance)
        {
            // A per-coordinate box test, not a distance test: (0,0,0) and (1,1,1) pass with
            // tolerance 1 though they are about 1.73 apart. The bound is inclusive, a negative
            // tolerance never passes, and a NaN coordinate fails.
            return Math.Abs(X - other.X) <= tolerance && Math.Abs(Y - other.Y) <= tolerance && Math.Abs(Z - other.Z) <= tolerance;
        }

        /// <summary>Same as IsWithinTolerance.</summary>
        public bool IsEqual(DPoint3d other, double tolerance)
        {
            return IsWithinTolerance(other, tolerance);
        }

        public static DPoint3d operator +(DPoint3d p, DVector3d v)
        {
            return new DPoint3d(p.X + v.X, p.Y + v.Y, p.Z + v.Z);
        }

        public static DPoint3d operator -(DPoint3d p, DVector3d v)
        {
            return new DPoint3d(p.X - v.X, p.Y - v.Y, p.Z - v.Z);
        }

        public static DVector3d operator -(DPoint3d a, DPoint3d b)
        {
            return new DVector3d(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
        }

        public static DPoint3d operator +(DVector3d v, DPoint3d p)
        {
            return new DPoint3d(p.X + v.X, p.Y + v.Y, p.Z + v.Z);
        }

        /// <summary>
        /// Adds coordinates as if both points were vectors, which allows weighted sums such as 0.5
        /// * (a + b).
        /// </summary>
        public static DPoint3d operator +(DPoint3d a, DPoint3d b)
        {
            return new DPoint3d(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
        }

        public static DPoint3d operator -(DPoint3d p)
        {
            return new DPoint3d(-p.X, -p.Y, -p.Z);
        }

        public static DPoint3d operator *(DPoint3d p, double s)
        {
            return new DPoint3d(p.X * s, p.Y * s, p.Z * s);
        }

        public static DPoint3d operator *(double s, DPoint3d p)
        {
            return new DPoint3d(p.X * s, p.Y * s, p.Z * s);
        }

        public static DPoint3d operator /(DPoint3d p, double s)
        {
            // Double division by zero does not throw; it yields infinite or NaN coordinates.
            return new DPoint3d(p.X / s, p.Y / s, p.Z / s);
        }

        public static bool operator ==(DPoint3d a, DPoint3d b)
        {
            return a.X == b.X && a.Y == b.Y && a.Z == b.Z;
        }

        public static bool operator !=(DPoint3d a, DPoint3d b)
        {
            return !(a == b);
        }

        /// <summary>
        /// Implicit, so a DVector3d converts to a DPoint3d without a cast wherever a point is
        /// expected.
        /// </summary>
        public static implicit operator DPoint3d(DVector3d v)
        {
            return new DPoint3d(v.X, v.Y, v.Z);
        }

        public bool Equals(DPoint3d other)
        {
            return this == other;
        }

        public override bool Equals(object obj)
        {
            return obj is DPoint3d && this == (DPoint3d)obj;
        }

        public override int GetHashCode()
        {
            // Different multipliers for each coordinate keep permuted points such as (1,2,3) and
            // (3,2,1) from always hashing alike.
            return X.GetHashCode() ^ (Y.GetHashCode() * 397) ^ (Z.GetHashCode() * 7919);
        }

        public override string ToString()
        {
            return "(" + X + ", " + Y + ", " + Z + ")";
        }
    }
}
