/*
 * Produces NBR 6118:2004 strain sweeps with fixed limits: −0.01 in tension, 0.0035 at the
 * compressed edge and 0.002 for uniform compression. The full sweep has 2 pure-tension, 10
 * tension-controlled, 10 compression-controlled and 9 uniform-compression entries, 31 in all. The
 * compression-only sweep has 21 + 9 = 30 entries.
 */
using System.Collections.Generic;
using BiaxialInteraction.Calculator;
using MathExtensions;

namespace BiaxialInteraction.DesignCode.NBR_6118
{
    internal class StrainDistributionStepsNBR_6118_04 : IStrainDistributionSteps
    {
        private const int STEPS_ZONE_1 = 1;
        private const int STEPS_ZONE_2 = 10;
        private const int STEPS_ZONE_3_4_4a = 10;
        private const int STEPS_ZONE_5 = 9;
        private const double MAX_TENSION_STRAIN = -0.01;
        private const double MAX_COMPRESSION_STRAIN0 = 0.0035;
        private const double MAX_COMPRESSION_STRAIN1 = 0.002;

        public IStrainDistribution[] CalculateStepsCompressionOnly(double depth)
        {
            // Continue with compression-controlled strain distributions
            var strainDistributions = new List<IStrainDistribution>(STEPS_ZONE_1 + STEPS_ZONE_2 + STEPS_ZONE_3_4_4a + STEPS_ZONE_5);
            // n = 0..20 gives 21 steps that move the neutral axis from 0 to the full depth, with
            // the edge strain fixed at 0.0035.
            for (int n = 0; n <= 20; n++)
            {
                strainDistributions.Add(new StrainDistributionCompression(MAX_COMPRESSION_STRAIN0, depth, depth * n / 20.0));
            }
            for (int n = 1; n <= 9; n++)
            {
                double strainFactor = n / 9.0;
                // Example: n = 9 gives 0.002 and 0.0035 − 0.0015 = 0.002, which is uniform
                // compression.
                strainDistributions.Add(new StrainDistribution(MAX_COMPRESSION_STRAIN1 * strainFactor, MAX_COMPRESSION_STRAIN0 - 0.0015 * strainFactor, depth));
            }
            return strainDistributions.ToArray();
        }

        public IStrainDistribution[] CalculateStepsCompressionAndTension(double depth, double depthToRebar)
        {
            var strainDistributions = new List<IStrainDistribution>(STEPS_ZONE_1 + STEPS_ZONE_2);

            // Pure tension
            for (int n = 1; n >= 0; n--)
            {
                // n = 1 gives −0.01 at both ends, which is uniform tension. n = 0 keeps the steel
                // at −0.01 and sets 0 at the other end.
                strainDistributions.Add(new StrainDistribution(MAX_TENSION_STRAIN, MAX_TENSION_STRAIN * n / 1.0, depthToRebar));
            }
            // Tension controlled
            for (int n = 1; n <= 10; n++)
            {
                // The concrete strain grows by 0.00035 per step, reaching 0.0035 at n = 10. That
                // last entry is the balanced state read next.
                strainDistributions.Add(new StrainDistribution(MAX_TENSION_STRAIN, MAX_COMPRESSION_STRAIN0 * n / 10.0, depthToRebar));
            }
            // Balanced failure
            var neutralDepthCuRebarStrain = strainDistributions[strainDistributions.Count - 1].NeutralAxisDepth;
            // Continue with compression-controlled strain distributions
            for (int n = 1; n <= 10; n++)
            {
                // The neutral axis advances from the balanced depth to the full depth in 10 equal
                // steps.
                strainDistributions.Add(new StrainDistributionCompression(MAX_COMPRESSION_STRAIN0, depthToRebar, neutralDepthCuRebarStrain + (depth - neutralDepthCuRebarStrain) * n / 10.0));
            }
            for (int n = 1; n <= 9; n++)
            {
                double strainFactor = n / 9.0;
                strainDistributions.Add(new StrainDistribution(MAX_COMPRESSION_STRAIN1 * strainFactor, MAX_COMPRESSION_STRAIN0 - 0.0015 * strainFactor, depth));
            }

            return strainDistributions.ToArray();
        }

        /// <summary>
        /// Index 11: entries 0 and 1 are pure tension, and 2..11 are tension-controlled, ending at
        /// the balanced state.
        /// </summary>
        public int BalancedStrainIndex
        {
            get { return STEPS_ZONE_1 + STEPS_ZONE_2; }
        }
    }
}
