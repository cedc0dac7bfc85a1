using System;

namespace Bentley.Structural.Geometry
{
    /// <summary>
    /// Scalar helpers: tolerance comparisons, angle normalisation and the 2-D line intersection.
    /// </summary>
    public static class MathHelper
    {
        public const double Pi = Math.PI;
        public const double TwoPi = 2.0 * Math.PI;

        /// <summary>Default relative tolerance for lengths.</summary>
        public const double SmallMetricDistance = 1.0e-10;
        /// <summary>Default tolerance for angles in radians.</summary>
        public const double SmallAngle = 1.0e-12;

        public static double Sqr(double value)
        {
            return value * value;
        }

        public static bool DoubleEquals(double a, double b, double tolerance)
        {
            return Math.Abs(a - b) <= tolerance;
        }

        /// <summary>Angles (radians) are equal within tolerance, also across the 2PI wrap.</summary>
        public static bool AngleEquals(double a, double b, double tolerance)
        {
            double d = Math.Abs(a - b) % TwoPi;
            return d <= tolerance || TwoPi - d <= tolerance;
        }

        /// <summary>Brings an angle (radians) into [0, 2PI); a negative zero gives 2PI.</summary>
        public static double NormalizeAngle(double angle)
        {
            double r = angle % TwoPi;
            if (r < 0.0 || (r == 0.0 && 1.0 / r < 0.0))
                r += TwoPi;
            return r;
        }

        /// <summary>
        /// Intersection of the unbounded lines through (x0,y0)-(x1,y1) and (x2,y2)-(x3,y3); false when parallel.
        /// </summary>
        public static bool InfiniteLineIntersection(double x0, double y0, double x1, double y1, double x2, double y2, double x3, double y3, out double x, out double y)
        {
            double ux = x1 - x0, uy = y1 - y0, vx = x3 - x2, vy = y3 - y2;
            double cross = ux * vy - uy * vx;
            double scale = Math.Sqrt((ux * ux + uy * uy) * (vx * vx + vy * vy));
            if (Math.Abs(cross) <= SmallAngle * scale || scale == 0.0)
            {
                x = y = 0.0;
                return false;
            }
            double s = ((x2 - x0) * vy - (y2 - y0) * vx) / cross;
            x = x0 + s * ux;
            y = y0 + s * uy;
            return true;
        }
    }
}
