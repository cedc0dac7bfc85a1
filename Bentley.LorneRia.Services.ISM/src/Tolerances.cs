/*
 * Provides a length tolerance of 0.01 inch expressed in the current unit, for example 0.254 with
 * millimetres, and an equality test that uses it.
 */
using System;

namespace Bentley.LorneRia.Services.ISM
{
    static class Tolerances
    {
        public const double RELATIVE_ZERO = 1e-8;
        public static double LengthTol
        {
            get
            {
                return (1e-2) * Length.In;
            }
        }

        public static bool EqualLengths(this double a, double b) => Math.Abs(a - b) < LengthTol;
    }
}
