/*
 * Shared tolerances held as static readonly fields: absolute is zero, and proportional is one in a
 * million.
 */
namespace Bentley.Structural.Aci318_14
{
    internal static class Tolerances
    {
        public static readonly double StandardAbsoluteTol = 0.0;
        public static readonly double StandardProportionalTol = 0.000001;
    }
}
