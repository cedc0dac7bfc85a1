using System;

namespace MathExtensions.Solvers
{
    /// <summary>
    /// Bisection root search in a bracket where the function changes sign.
    /// </summary>
    public class CBisections : CSolver
    {
        /// <summary>
        /// Searches a root in [Start, Start + Range] (kept inside [MinX, MaxX]). Returns false
        /// when the function has the same sign at both ends or no root is reached within
        /// MaxIterations halvings; the root is found when the bracket is narrower than Tolerance.
        /// </summary>
        public bool Root(double Start, double Range, double Tolerance, int MaxIterations, out double X)
        {
            double a = Clamp(Math.Min(Start, Start + Range));
            double b = Clamp(Math.Max(Start, Start + Range));
            double ya = Y(a);
            double yb = Y(b);
            X = a;
            if (ya == 0) return true;
            X = b;
            if (yb == 0) return true;
            if (Math.Sign(ya) == Math.Sign(yb))
                return false;
            for (int i = 0; i < MaxIterations; i++)
            {
                double m = 0.5 * (a + b);
                double ym = Y(m);
                X = m;
                if (ym == 0 || 0.5 * (b - a) <= Tolerance)
                    return true;
                if (Math.Sign(ym) == Math.Sign(ya))
                {
                    a = m;
                    ya = ym;
                }
                else
                {
                    b = m;
                }
            }
            return false;
        }
    }
}
