using System;
using System.Collections.Generic;
using System.Linq;

namespace MathExtensions.Solvers
{
    /// <summary>
    /// Closed-form roots of polynomial equations.
    /// </summary>
    public static class SimpleSolver
    {
        /// <summary>
        /// Real roots of A·x³ + B·x² + C·x + D = 0, ascending. Where fewer than three real roots
        /// exist the last one found repeats; with A zero the quadratic (or linear) roots are given.
        /// </summary>
        public static void ThirdGradeEquation(double A, double B, double C, double D, out double X1, out double X2, out double X3)
        {
            var roots = RealRoots(A, B, C, D);
            X1 = roots[0];
            X2 = roots[Math.Min(1, roots.Count - 1)];
            X3 = roots[Math.Min(2, roots.Count - 1)];
        }

        /// <summary>The smallest real root of A·x³ + B·x² + C·x + D = 0.</summary>
        public static void ThirdGradeEquation(double A, double B, double C, double D, out double X)
        {
            X = RealRoots(A, B, C, D)[0];
        }

        private static List<double> RealRoots(double A, double B, double C, double D)
        {
            var roots = new List<double>();
            if (Math.Abs(A) <= 1e-12 * Math.Max(1.0, Math.Max(Math.Abs(B), Math.Max(Math.Abs(C), Math.Abs(D)))))
            {
                if (B != 0)
                {
                    double disc = C * C - 4 * B * D;
                    if (disc >= 0)
                    {
                        roots.Add((-C - Math.Sqrt(disc)) / (2 * B));
                        roots.Add((-C + Math.Sqrt(disc)) / (2 * B));
                    }
                }
                else if (C != 0)
                {
                    roots.Add(-D / C);
                }
                if (roots.Count == 0)
                    roots.Add(double.NaN);
                return roots.OrderBy(r => r).ToList();
            }

            // Depressed cubic t³ + p·t + q = 0 with x = t - b/3.
            double b = B / A, c = C / A, d = D / A;
            double p = c - b * b / 3.0;
            double q = 2.0 * b * b * b / 27.0 - b * c / 3.0 + d;
            double shift = -b / 3.0;
            double delta = q * q / 4.0 + p * p * p / 27.0;
            if (delta > 0)
            {
                double s = Math.Sqrt(delta);
                roots.Add(Cbrt(-q / 2.0 + s) + Cbrt(-q / 2.0 - s) + shift);
            }
            else if (p == 0)
            {
                roots.Add(shift);
            }
            else
            {
                double r = 2.0 * Math.Sqrt(-p / 3.0);
                double arg = Math.Max(-1.0, Math.Min(1.0, 3.0 * q / (p * r)));
                double phi = Math.Acos(arg) / 3.0;
                for (int k = 0; k < 3; k++)
                    roots.Add(r * Math.Cos(phi - 2.0 * Math.PI * k / 3.0) + shift);
            }
            return roots.OrderBy(x => x).ToList();
        }

        private static double Cbrt(double v) => v < 0 ? -Math.Pow(-v, 1.0 / 3.0) : Math.Pow(v, 1.0 / 3.0);
    }
}
