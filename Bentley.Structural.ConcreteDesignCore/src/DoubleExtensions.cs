/*
 * Extends double with comparisons that allow a tolerance made of two parts: one proportional to
 * the larger magnitude of the two values, plus a fixed part. Each four-argument method throws
 * ArgumentException unless the proportional tolerance lies in 0 to 1 and the absolute tolerance is
 * non-negative. Each three-argument overload passes a proportional tolerance of zero.
 */
using System;

namespace Bentley.Structural.ConcreteDesignCore
{
    public static class DoubleExtensions
    {
        public static bool ToleranceEquals(this double value1, double value2, double proportionalTolerance, double absoluteTolerance)
        {
            if (proportionalTolerance > 1.0 || proportionalTolerance < 0.0)
                throw new ArgumentException("ProportionalTolerance must be between 0 and 1.");
            if (absoluteTolerance < 0.0)
                throw new ArgumentException("ProportionalTolerance must be non-negative.");

            // With 100 and 101, a proportional tolerance of 0.01 and an absolute tolerance of 0,
            // the tolerance is 0.01 * 101 = 1.01, so a difference of 1 counts as equal.
            double tolerance = proportionalTolerance * Math.Max(Math.Abs(value1), Math.Abs(value2)) + absoluteTolerance;
            return Math.Abs(value1 - value2) <= tolerance;
        }

        public static bool ToleranceEquals(this double value1, double value2, double absoluteTolerance)
        {
            return ToleranceEquals(value1, value2, 0.0, absoluteTolerance);
        }

        public static bool ToleranceGreaterThanOrEqualTo(this double value1, double value2, double proportionalTolerance, double absoluteTolerance)
        {
            if (proportionalTolerance > 1.0 || proportionalTolerance < 0.0)
                throw new ArgumentException("ProportionalTolerance must be between 0 and 1.");
            if (absoluteTolerance < 0.0)
                throw new ArgumentException("ProportionalTolerance must be non-negative.");

            double tolerance = proportionalTolerance * Math.Max(Math.Abs(value1), Math.Abs(value2)) + absoluteTolerance;
            // Passes when value1 falls short of value2 by no more than the tolerance. Against 100
            // with absolute tolerance 1, 99 is true and 98.9 is false.
            return value1 >= value2 - tolerance;
        }

        public static bool ToleranceGreaterThanOrEqualTo(this double value1, double value2, double absoluteTolerance)
        {
            return ToleranceGreaterThanOrEqualTo(value1, value2, 0.0, absoluteTolerance);
        }

        public static bool ToleranceLessThanOrEqualTo(this double value1, double value2, double proportionalTolerance, double absoluteTolerance)
        {
            if (proportionalTolerance > 1.0 || proportionalTolerance < 0.0)
                throw new ArgumentException("ProportionalTolerance must be between 0 and 1.");
            if (absoluteTolerance < 0.0)
                throw new ArgumentException("ProportionalTolerance must be non-negative.");

            double tolerance = proportionalTolerance * Math.Max(Math.Abs(value1), Math.Abs(value2)) + absoluteTolerance;
            // Mirrors the greater-than check: value1 may exceed value2 by at most the tolerance.
            return value1 <= value2 + tolerance;
        }

        public static bool ToleranceLessThanOrEqualTo(this double value1, double value2, double absoluteTolerance)
        {
            return ToleranceLessThanOrEqualTo(value1, value2, 0.0, absoluteTolerance);
        }
    }
}
