/*
 * Produces ordered arrays of IS 456 strain distributions. The full sweep has 1 pure-tension, 5
 * tension-controlled, 20 compression-controlled and 9 uniform-compression entries, 35 in total.
 * The compression-only sweep has 20 + 8 = 28 entries. Tension steps read MaximumSteelStrain, which
 * stays 0 unless set before CalculateStepsCompressionAndTension runs. BalancedStrainIndex points
 * into the full sweep.
 */
using System.Collections.Generic;
using System.Linq;
using BiaxialInteraction.Calculator;
using BiaxialInteraction.DesignCode.NBR_6118;

namespace BiaxialInteraction.DesignCode.IS_456
{
    internal class StrainDistributionStepsIS_456 : IStrainDistributionSteps
    {
        private const int STEPS_ZONE_PURE_TENSION = 1;
        private const int STEPS_ZONE_TENSION_CONTROL = 4;
        private const int STEPS_ZONE_COMPRESSION_CONTROL = 20;
        private const int STEPS_PURE_COMPRESSION = 8;
        private const double MAX_UNIFORM_COMPRESSION_STRAIN = 0.002;
        private const double MAX_COMPRESSION_STRAIN = 0.0035;

        private double m_maximumSteelStrain;

        public IStrainDistribution[] CalculateStepsCompressionOnly(double depth)
        {
            var strainDistributions = new List<IStrainDistribution>(STEPS_ZONE_COMPRESSION_CONTROL + STEPS_PURE_COMPRESSION + 1);
            // Zone 3 extended to Zone 4
            for (int n = 0; n < STEPS_ZONE_COMPRESSION_CONTROL; n++)
            {
                // With the edge strain fixed at 0.0035, the neutral axis depth runs from 0 to
                // 19/20 of depth. Example: n = 10 puts it at mid-depth.
                strainDistributions.Add(new StrainDistributionCompression(MAX_COMPRESSION_STRAIN, depth, depth * n / STEPS_ZONE_COMPRESSION_CONTROL));
            }
            double maximumMoveCuLocalToCenter = 0.0015; // 3.5 micro+ - 2 micro+ = 1.5 micro+
            double maximumStrainCompressionSteel = MAX_UNIFORM_COMPRESSION_STRAIN;

            for (int n = 1; n <= STEPS_PURE_COMPRESSION; n++)
            {
                double strainFactor = n / (double)STEPS_PURE_COMPRESSION;
                // strainFactor runs from 1/8 to 1. The first strain rises to 0.002 while the
                // second falls from 0.0035 to 0.002. Example: n = 4 gives 0.001 and 0.00275, and n
                // = 8 gives 0.002 at both ends.
                strainDistributions.Add(new StrainDistribution(maximumStrainCompressionSteel * strainFactor, MAX_COMPRESSION_STRAIN - maximumMoveCuLocalToCenter * strainFactor, depth));
            }
            return strainDistributions.ToArray();
        }

        public IStrainDistribution[] CalculateStepsCompressionAndTension(double depth, double depthToRebar)
        {
            var strainDistributions = new List<IStrainDistribution>(STEPS_ZONE_PURE_TENSION + STEPS_ZONE_TENSION_CONTROL);

            // Zone 1, Pure tension
            strainDistributions.Add(new StrainDistribution(m_maximumSteelStrain, m_maximumSteelStrain, depth));

            // Zone 2, Tension controlled failure
            for (int n = 0; n <= STEPS_ZONE_TENSION_CONTROL; n++)
            {
                // n = 0..4 sets the concrete strain to 0, 0.000875, 0.00175, 0.002625 and 0.0035,
                // with the steel held at MaximumSteelStrain at depthToRebar.
                strainDistributions.Add(new StrainDistribution(m_maximumSteelStrain, MAX_COMPRESSION_STRAIN * n / STEPS_ZONE_TENSION_CONTROL, depthToRebar));
            }

            // Balanced failure
            double neutralDepthCuRebarStrain = strainDistributions.Last().NeutralAxisDepth;

            // Zone 3, Compression controlled failure
            for (int n = 1; n <= STEPS_ZONE_COMPRESSION_CONTROL; n++)
            {
                // The neutral axis moves from the balanced depth to the full depth in 20 equal
                // parts; n = 20 places it at depth.
                strainDistributions.Add(new StrainDistributionCompression(MAX_COMPRESSION_STRAIN, depth, neutralDepthCuRebarStrain + (depth - neutralDepthCuRebarStrain) * n / STEPS_ZONE_COMPRESSION_CONTROL));
            }

            // Zone 4, Pure compression failure (uniform compression strain)
            double maximumMoveCuLocalToCenter = 0.0015; // 3.5 micro+ - 2 micro+ = 1.5 micro+
            double maximumStrainCompressionSteel = MAX_UNIFORM_COMPRESSION_STRAIN;

            // Starting at n = 0 adds a step with strains 0 and 0.0035, which the compression-only
            // loop does not include.
            for (int n = 0; n <= STEPS_PURE_COMPRESSION; n++)
            {
                double strainFactor = n / (double)STEPS_PURE_COMPRESSION;
                strainDistributions.Add(new StrainDistribution(maximumStrainCompressionSteel * strainFactor, MAX_COMPRESSION_STRAIN - maximumMoveCuLocalToCenter * strainFactor, depth));
            }
            return strainDistributions.ToArray();

        }

        /// <summary>
        /// Index 5 is the last tension-controlled entry, where the concrete reaches 0.0035 while
        /// the steel is at its limit.
        /// </summary>
        public int BalancedStrainIndex
        {
            get { return STEPS_ZONE_PURE_TENSION + STEPS_ZONE_TENSION_CONTROL; }
        }

        /// <summary>
        /// Set by DesignCodeIS_456 when it creates this generator.
        /// </summary>
        public double MaximumSteelStrain
        {
            get { return m_maximumSteelStrain; }
            set { m_maximumSteelStrain = value; }
        }
    }
}
