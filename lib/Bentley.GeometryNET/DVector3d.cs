/*
 * Represents a 3D vector as a mutable value type with public X, Y and Z fields, and supplies
 * arithmetic, products, angles, normalization and direction tests. AngleTo and the parallel and
 * perpendicular tests are built on DotProduct and CrossProductMagnitude, and the XY variants drop
 * Z. All normalization goes through TryNormalizeInPlace, which leaves a zero vector untouched and
 * returns false; Normalize, TryNormalize and ScaleToLength work on copies. Equality and hashing
 * compare components exactly, while IsWithinTolerance and the direction tests compare with
 * tolerances.
 */
using System;

namespace Bentley.GeometryNET
{
    /// <summary>A displacement or direction in space.</summary>
    public struct DVector3d : IEquatable<DVector3d>
    {
        /// <summary>
        /// The fields are public and writable, and the type is a struct, so assignment copies all
        /// three and in-place methods change only the variable they are called on.
        /// </summary>
        public double X;
        public double Y;
        public double Z;

        public static readonly DVector3d Zero = new DVector3d(0, 0, 0);
        public static readonly DVector3d UnitX = new DVector3d(1, 0, 0);
        public static readonly DVector3d UnitY = new DVector3d(0, 1, 0);
        public static readonly DVector3d UnitZ = new DVector3d(0, 0, 1);

        public DVector3d(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        /// <summary>
        /// Builds a vector in the XY plane with Z set to 0; FromXY does the same publicly.
        /// </summary>
        internal DVector3d(double x, double y)
            : this(x, y, 0.0)
        {
        }

        /// <summary>The vector from start to end.</summary>
        public DVector3d(DPoint3d start, DPoint3d end)
            : this(end.X - start.X, end.Y - start.Y, end.Z - start.Z)
        {
        }

        public DVector3d(DPoint3d point)
            : this(point.X, point.Y, point.Z)
        {
        }

        public static DVector3d FromXYZ(double x, double y, double z)
        {
            return new DVector3d(x, y, z);
        }

        public static DVector3d FromXY(double x, double y)
        {
            return new DVector3d(x, y, 0.0);
        }

        /// <summary>
        /// For example, (3, 4, 0) gives 5.
        /// </summary>
        public double Magnitude
        {
            get { return Math.Sqrt(X * X + Y * Y + Z * Z); }
        }

        internal double MagnitudeSquared
        {
            get { return X * X + Y * Y + Z * Z; }
        }

        internal double MagnitudeXY
        {
            get { return Math.Sqrt(X * X + Y * Y); }
        }

        /// <summary>
        /// This is an exact test with no tolerance, so a vector with a component of 1e-300 is not
        /// zero.
        /// </summary>
        internal bool IsZero
        {
            get { return X == 0.0 && Y == 0.0 && Z == 0.0; }
        }

        public double DotProduct(DVector3d other)
        {
            return X * other.X + Y * other.Y + Z * other.Z;
        }

        internal double DotProductXY(DVector3d other)
        {
            return X * other.X + Y * other.Y;
        }

        public DVector3d CrossProduct(DVector3d other)
        {
            // For example, UnitX crossed with UnitY gives (0*0-0*1, 0*0-1*0, 1*1-0*0) = (0, 0, 1).
            return new DVector3d(Y * other.Z - Z * other.Y, Z * other.X - X * other.Z, X * other.Y - Y * other.X);
        }

        internal double CrossProductXY(DVector3d other)
        {
            // This is the Z component of the 3D cross product; it is positive when other turns
            // counterclockwise from this, so UnitX to UnitY gives 1.
            return X * other.Y - Y * other.X;
        }

        public double CrossProductMagnitude(DVector3d other)
        {
            return CrossProduct(other).Magnitude;
        }

        /// <summary>The unsigned angle (0..PI) between the two vectors.</summary>
        public Angle AngleTo(DVector3d other)
        {
            // atan2 of the cross magnitude and the dot product stays accurate near 0 and PI; UnitX
            // to UnitY gives atan2(1, 0) = PI/2, and a zero vector gives atan2(0, 0) = 0.
            return Angle.FromRadians(Math.Atan2(CrossProductMagnitude(other), DotProduct(other)));
        }

        /// <summary>The signed angle in the XY plane, counterclockwise positive (-PI..PI).</summary>
        internal Angle AngleToXY(DVector3d other)
        {
            // The sign comes from CrossProductXY, so UnitX to UnitY gives +PI/2 and UnitY to UnitX
            // gives -PI/2.
            return Angle.FromRadians(Math.Atan2(CrossProductXY(other), DotProductXY(other)));
        }

        /// <summary>Unit vector in the same direction; the zero vector stays zero.</summary>
        internal DVector3d Normalize()
        {
            // Works on a copy so this vector is not changed.
            var copy = this;
            copy.TryNormalizeInPlace();
            return copy;
        }

        public void NormalizeInPlace()
        {
            // A zero vector is left as it is, with no exception.
            TryNormalizeInPlace();
        }

        public bool TryNormalizeInPlace()
        {
            double m = Magnitude;
            // The exact zero check avoids dividing by zero; (3, 4, 0) is divided by 5, giving
            // (0.6, 0.8, 0).
            if (m == 0.0)
                return false;
            X /= m;
            Y /= m;
            Z /= m;
            return true;
        }

        public bool TryNormalize(out DVector3d unit)
        {
            // unit starts as this, so on false it holds the unchanged zero vector.
            unit = this;
            return unit.TryNormalizeInPlace();
        }

        internal DVector3d ScaleToLength(double length)
        {
            // A zero vector stays zero at any length, and a negative length points the result the
            // opposite way.
            return Normalize() * length;
        }

        internal DVector3d Negate()
        {
            return -this;
        }

        private bool IsParallel(DVector3d other, bool allowOpposite)
        {
            double a = Magnitude, b = other.Magnitude;
            // A zero vector has no direction, so it is never parallel to anything.
            if (a == 0.0 || b == 0.0)
                return false;
            // Since |cross| = a*b*sin(angle), this tests sin(angle) > 1e-9 (SmallAngle times 1e3)
            // whatever the lengths.
            if (CrossProductMagnitude(other) > Tolerances.SmallAngle * 1.0e3 * a * b)
                return false;
            // Only the sign of the dot product separates same from opposite directions.
            return allowOpposite || DotProduct(other) > 0.0;
        }

        /// <summary>Same direction (within a small angle).</summary>
        public bool IsParallelTo(DVector3d other)
        {
            return IsParallel(other, false);
        }

        /// <summary>Same or opposite direction (within a small angle).</summary>
        public bool IsParallelOrOppositeTo(DVector3d other)
        {
            return IsParallel(other, true);
        }

        public bool IsPerpendicularTo(DVector3d other)
        {
            double a = Magnitude, b = other.Magnitude;
            // Since |dot| = a*b*|cos(angle)|, this tests |cos(angle)| <= 1e-9; with a zero vector
            // both sides are 0, so the result is true.
            return Math.Abs(DotProduct(other)) <= Tolerances.SmallAngle * 1.0e3 * a * b;
        }

        /// <summary>True when no component differs by more than the tolerance.</summary>
        public bool IsWithinTolerance(DVector3d other, double tolerance)
        {
            // This is a per-component box test: (0, 0, 0) and (t, t, t) pass, though they are
            // t*sqrt(3) apart.
            return Math.Abs(X - other.X) <= tolerance && Math.Abs(Y - other.Y) <= tolerance && Math.Abs(Z - other.Z) <= tolerance;
        }

        public static DVector3d operator +(DVector3d a, DVector3d b)
        {
            return new DVector3d(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
        }

        public static DVector3d operator -(DVector3d a, DVector3d b)
        {
            return new DVector3d(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
        }

        public static DVector3d operator -(DVector3d a)
        {
            return new DVector3d(-a.X, -a.Y, -a.Z);
        }

        public static DVector3d operator *(DVector3d a, double s)
        {
            return new DVector3d(a.X * s, a.Y * s, a.Z * s);
        }

        public static DVector3d operator *(double s, DVector3d a)
        {
            return new DVector3d(a.X * s, a.Y * s, a.Z * s);
        }

        public static DVector3d operator /(DVector3d a, double s)
        {
            return new DVector3d(a.X / s, a.Y / s, a.Z / s);
        }

        public static bool operator ==(DVector3d a, DVector3d b)
        {
            // This is an exact comparison, so a vector with a NaN component is not equal to
            // itself.
            return a.X == b.X && a.Y == b.Y && a.Z == b.Z;
        }

        public static bool operator !=(DVector3d a, DVector3d b)
        {
            return !(a == b);
        }

        public static explicit operator DVector3d(DPoint3d p)
        {
            return new DVector3d(p.X, p.Y, p.Z);
        }

        public bool Equals(DVector3d other)
        {
            return this == other;
        }

        public override bool Equals(object obj)
        {
            return obj is DVector3d && this == (DVector3d)obj;
        }

        public override int GetHashCode()
        {
            return X.GetHashCode() ^ (Y.GetHashCode() * 397) ^ (Z.GetHashCode() * 7919);
        }

        public override string ToString()
        {
            // Concatenating doubles formats them with the current culture; (1, 2, 3) gives "[1, 2,
            // 3]".
            return "[" + X + ", " + Y + ", " + Z + "]";
        }
    }
}
