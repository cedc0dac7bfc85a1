using System;

namespace MathExtensions.XYZ
{
    /// <summary>
    /// A point or vector in 3-D space. Equality is within MathEx.ZERO per coordinate.
    /// </summary>
    [Serializable]
    public struct xyz
    {
        public static readonly xyz ZERO = new xyz(0.0, 0.0, 0.0);
        public static readonly xyz UNITARY_X = new xyz(1.0, 0.0, 0.0);
        public static readonly xyz UNITARY_Y = new xyz(0.0, 1.0, 0.0);
        public static readonly xyz UNITARY_Z = new xyz(0.0, 0.0, 1.0);

        public double x;
        public double y;
        public double z;

        public xyz(double x, double y) : this(x, y, 0.0)
        {
        }

        public xyz(double x, double y, double z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public xyz(xyz other) : this(other.x, other.y, other.z)
        {
        }

        public double Length() => Math.Sqrt(x * x + y * y + z * z);

        public double DistanceToPoint(xyz other) => (other - this).Length();

        /// <summary>Distance to the infinite line through A and B (to A when they coincide).</summary>
        public double DistanceToLine(xyz A, xyz B)
        {
            xyz d = B - A;
            double l = d.Length();
            if (MathEx.IsZero(l))
                return DistanceToPoint(A);
            return (this - A).CrossBy(d).Length() / l;
        }

        /// <summary>True when the distance to P is within Tolerance.</summary>
        public bool CloseTo(xyz P, double Tolerance) => DistanceToPoint(P) <= Tolerance;

        public double DotBy(xyz other) => x * other.x + y * other.y + z * other.z;

        public xyz CrossBy(xyz other) => new xyz(y * other.z - z * other.y, z * other.x - x * other.z, x * other.y - y * other.x);

        /// <summary>Unit vector of the cross product.</summary>
        public xyz CrossByU(xyz other) => CrossBy(other).Unitary();

        /// <summary>Unit vector of this minus other.</summary>
        public xyz SubtractU(xyz other) => (this - other).Unitary();

        /// <summary>The vector scaled to length 1; a zero vector stays zero.</summary>
        public xyz Unitary()
        {
            double l = Length();
            if (MathEx.IsZero(l))
                return ZERO;
            return this / l;
        }

        /// <summary>The point rotated about the Z axis by Angle (radians, counter-clockwise).</summary>
        public xyz RotatedAboutZ(double Angle)
        {
            MathEx.RotateCoords(x, y, Angle, out double rx, out double ry);
            return new xyz(rx, ry, z);
        }

        public static xyz operator +(xyz a, xyz b) => new xyz(a.x + b.x, a.y + b.y, a.z + b.z);
        public static xyz operator -(xyz a, xyz b) => new xyz(a.x - b.x, a.y - b.y, a.z - b.z);
        public static xyz operator -(xyz a) => new xyz(-a.x, -a.y, -a.z);
        public static xyz operator *(double k, xyz a) => new xyz(k * a.x, k * a.y, k * a.z);
        public static xyz operator /(xyz a, double k) => new xyz(a.x / k, a.y / k, a.z / k);

        public static bool operator ==(xyz a, xyz b) => a.Equals(b);
        public static bool operator !=(xyz a, xyz b) => !a.Equals(b);

        public bool Equals(xyz other)
        {
            return MathEx.IsEqual(x, other.x) && MathEx.IsEqual(y, other.y) && MathEx.IsEqual(z, other.z);
        }

        public override bool Equals(object obj) => obj is xyz other && Equals(other);

        /// <summary>Hash of the coordinates rounded to the tolerance grid.</summary>
        public override int GetHashCode()
        {
            return Math.Round(x / MathEx.ZERO).GetHashCode() ^ (Math.Round(y / MathEx.ZERO).GetHashCode() << 7) ^ (Math.Round(z / MathEx.ZERO).GetHashCode() << 13);
        }

        public override string ToString() => $"({x}, {y}, {z})";
    }
}
