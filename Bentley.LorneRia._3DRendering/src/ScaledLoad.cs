using System;

namespace Bentley.LorneRia._3DRendering
{
    internal static class ScaledLoad
    {
        private const double Scale = 0.25;

        /// <summary>
        /// Scale the size of a load given the scale factors
        /// </summary>
        public static double GetScaleFactor(double modelFactor, double maxValue, double value)
        {
            // Linear, with no minimum. With modelFactor 10 and maxValue 100, a value of 10 gives
            // 0.25.
            return Scale * value / maxValue * modelFactor;
        }

        /// <summary>
        /// Limit the size of a load given the scale factors
        /// </summary>
        public static double GetClampedFactor(double modelFactor, double maxValue, double value)
        {
            // Keeps the sign, and a nonzero size never drops below Scale * Scale * modelFactor.
            // With modelFactor 10 and maxValue 100: value 10 gives 0.625, value 100 gives 2.5, and
            // value 0 gives 0.
            return Scale * Math.Sign(value) * Math.Max(Scale, Math.Abs(value / maxValue)) * modelFactor;
        }
    }
}
