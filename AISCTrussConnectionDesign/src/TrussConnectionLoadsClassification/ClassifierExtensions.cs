/*
 * Near-zero tests: a force counts as zero below the force tolerance, and a moment counts as zero
 * below the force tolerance times the length tolerance.
 */
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace AISCTrussConnectionDesign.TrussConnectionLoadsClassification
{
    internal static class ClassifierExtensions
    {
        public static bool IsZeroForce(this double value)
        {
            return MathEx.IsLessThan(Math.Abs(value), DesignTolerances.Force);
        }
        public static bool IsZeroMoment(this double value)
        {
            return Math.Abs(value) < DesignTolerances.Force * DesignTolerances.Length;
        }
    }
}
