using System;

namespace Bentley.GeometryNET
{
    /// <summary>Small linear algebra helpers.</summary>
    public static class Geometry
    {
        /// <summary>
        /// Solves [a00 a01; a10 a11] [x; y] = [b0; b1]. False (and zeros) when the matrix is singular.
        /// </summary>
        public static bool Solve2x2(out double x, out double y, double a00, double a01, double a10, double a11, double b0, double b1)
        {
            double det = a00 * a11 - a01 * a10;
            double scale = Math.Max(Math.Abs(a00), Math.Abs(a01)) * Math.Max(Math.Abs(a10), Math.Abs(a11));
            if (det == 0.0 || Math.Abs(det) <= 1.0e-14 * scale)
            {
                x = y = 0.0;
                return false;
            }
            x = (b0 * a11 - a01 * b1) / det;
            y = (a00 * b1 - b0 * a10) / det;
            return true;
        }
    }
}
