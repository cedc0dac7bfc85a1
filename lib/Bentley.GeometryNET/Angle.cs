/*
 * Holds an angle as a single radian value and converts to degrees on each read. Angles add,
 * subtract, negate and scale without normalization, so 3π stays 3π and a negative angle keeps its
 * sign.
 */
using System;

namespace Bentley.GeometryNET
{
    /// <summary>An angle held in radians.</summary>
    public struct Angle
    {
        private double m_radians;

        /// <summary>
        /// The default struct value, so its radians are 0.
        /// </summary>
        public static readonly Angle Zero = new Angle();

        public static Angle FromRadians(double radians)
        {
            return new Angle { m_radians = radians };
        }

        public static Angle FromDegrees(double degrees)
        {
            // For example, 90 degrees becomes 90 * π / 180 = π/2, about 1.5708 radians.
            return new Angle { m_radians = degrees * Math.PI / 180.0 };
        }

        public double Radians
        {
            get { return m_radians; }
        }

        public double Degrees
        {
            get { return m_radians * 180.0 / Math.PI; }
        }

        public bool IsNearZero
        {
            // Compares the magnitude, so small negative angles count as near zero too.
            get { return Math.Abs(m_radians) <= Tolerances.SmallAngle; }
        }

        public static Angle operator -(Angle a)
        {
            return FromRadians(-a.m_radians);
        }

        public static Angle operator +(Angle a, Angle b)
        {
            return FromRadians(a.m_radians + b.m_radians);
        }

        public static Angle operator -(Angle a, Angle b)
        {
            return FromRadians(a.m_radians - b.m_radians);
        }

        public static Angle operator *(double s, Angle a)
        {
            return FromRadians(s * a.m_radians);
        }

        public static Angle operator *(Angle a, double s)
        {
            return FromRadians(s * a.m_radians);
        }

        public override string ToString()
        {
            // Concatenation formats the degree value with the current culture's number format, and
            // the radian round trip can leave a rounding digit, e.g. 89.99999999999999° instead of
            // 90°.
            return Degrees + "°";
        }
    }
}
