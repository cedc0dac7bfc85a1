using System;

namespace MathExtensions.Solvers
{
    /// <summary>
    /// Newton-Raphson root search with a numerical derivative. Each step is kept inside
    /// [MinX, MaxX].
    /// </summary>
    public class CNewton : CSolver
    {
        /// <summary>
        /// Searches a root starting at X. Returns true, with X at the root, when |f(X)| or the
        /// last step falls below Tolerance within MaxIterations; else false (or throws when
        /// RaiseException is set).
        /// </summary>
        public bool Root(ref double X, double Tolerance, int MaxIterations, bool RaiseException = false)
        {
            double x = Clamp(X);
            for (int i = 0; i < MaxIterations; i++)
            {
                double y = Y(x);
                if (double.IsNaN(y) || double.IsInfinity(y))
                    break;
                if (Math.Abs(y) <= Tolerance)
                {
                    X = x;
                    return true;
                }
                double h = Math.Max(Math.Abs(x) * 1e-7, 1e-10);
                double dy = (Y(x + h) - Y(x - h)) / (2.0 * h);
                if (dy == 0 || double.IsNaN(dy) || double.IsInfinity(dy))
                    break;
                double next = Clamp(x - y / dy);
                if (Math.Abs(next - x) <= Tolerance * Math.Max(1.0, Math.Abs(x)) && Math.Abs(Y(next)) <= Math.Abs(y))
                {
                    X = next;
                    return true;
                }
                x = next;
            }
            if (RaiseException)
                throw new ArithmeticException("Newton: no root found.");
            return false;
        }
    }
}
