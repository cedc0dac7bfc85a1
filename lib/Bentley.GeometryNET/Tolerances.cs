namespace Bentley.GeometryNET
{
    /// <summary>
    /// Tolerances used inside this library.
    /// </summary>
    internal static class Tolerances
    {
        public const double TwoPi = 2.0 * System.Math.PI;

        /// <summary>Default tolerance for angles in radians.</summary>
        public const double SmallAngle = 1.0e-12;
    }
}
