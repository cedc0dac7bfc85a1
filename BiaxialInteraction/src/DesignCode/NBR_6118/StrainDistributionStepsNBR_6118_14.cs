/*
 * Produces NBR 6118:2014 strain sweeps: 31 entries for the full range and 30 for compression only.
 * The edge strain m_Ecu and the uniform-compression strain m_Ec2 are fixed by fck in the
 * constructor and used by both sweeps.
 */
using System;
using System.Collections.Generic;
using BiaxialInteraction.Calculator;
using MathExtensions;

namespace BiaxialInteraction.DesignCode.NBR_6118
{
    internal class StrainDistributionStepsNBR_6118_14 : IStrainDistributionSteps
    {
        private const int STEPS_ZONE_1 = 1;
        private const int STEPS_ZONE_2 = 10;
        private const int STEPS_ZONE_3_4_4a = 10;
        private const int STEPS_ZONE_5 = 9;
        private const double MAX_TENSION_STRAIN = -0.01;
        private readonly double m_Ec2;
        private readonly double m_Ecu;

        public StrainDistributionStepsNBR_6118_14(double fck)
        {
            // Below 50 MPa, with a small tolerance, the fixed limits 0.002 and 0.0035 apply.
            if (fck < (50.0 + MathEx.ZERO) * BiaxialUnits.Base.Stress.MPa)
            {
                m_Ec2 = 0.002;
                m_Ecu = 0.0035;
            }
            else
            {
                // From here fck is a plain MPa number capped at 90. Example: 70 MPa gives Ec2 ≈
                // 0.002 + 0.085e-3·4.89 ≈ 0.00242 and Ecu = 0.0026 + 0.035·0.0016 ≈ 0.00266. At
                // 90, both limits are about 0.0026.
                fck = Math.Min(90.0, fck / BiaxialUnits.Base.Stress.MPa);
                m_Ec2 = 0.002 + 0.085e-3 * Math.Pow(fck - 50.0, 0.53);
                m_Ecu = 0.0026 + 0.035 * Math.Pow((90.0 - fck) / 100.0, 4.0);
            }
        }

        public IStrainDistribution[] CalculateStepsCompressionOnly(double depth)
        {
            // Continue with compression-controlled strain distributions
            var strainDistributions = new List<IStrainDistribution>(STEPS_ZONE_1 + STEPS_ZONE_2 + STEPS_ZONE_3_4_4a + STEPS_ZONE_5);
            for (int n = 0; n <= 20; n++)
            {
                strainDistributions.Add(new StrainDistributionCompression(m_Ecu, depth, depth * n / 20.0));
            }
            for (int n = 1; n <= 9; n++)
            {
                double strainFactor = n / 9.0;
                // Factor 1/9 to 1 ramps the first strain up to m_Ec2 and lowers the second from
                // m_Ecu to m_Ec2, ending in uniform compression.
                strainDistributions.Add(new StrainDistribution(m_Ec2 * strainFactor, m_Ecu - (m_Ecu - m_Ec2) * strainFactor, depth));
            }
            return strainDistributions.ToArray();
        }

        public IStrainDistribution[] CalculateStepsCompressionAndTension(double depth, double depthToRebar)
        {
            var strainDistributions = new List<IStrainDistribution>(STEPS_ZONE_1 + STEPS_ZONE_2 + STEPS_ZONE_3_4_4a + STEPS_ZONE_5);

            // Pure tension
            for (int n = 1; n >= 0; n--)
            {
                // n = 1 is uniform tension at −0.01. n = 0 keeps −0.01 at depthToRebar and sets 0
                // at the other end.
                strainDistributions.Add(new StrainDistribution(MAX_TENSION_STRAIN, MAX_TENSION_STRAIN * n / 1.0, depthToRebar));
            }
            // Tension controlled
            for (int n = 1; n <= 10; n++)
            {
                // Below 50 MPa this steps the concrete strain up by 0.00035 to 0.0035. The n = 10
                // entry gives the balanced neutral axis.
                strainDistributions.Add(new StrainDistribution(MAX_TENSION_STRAIN, m_Ecu * n / 10.0, depthToRebar));
            }
            // Balanced failure
            var neutralDepthCuRebarStrain = strainDistributions[strainDistributions.Count - 1].NeutralAxisDepth;
            // Continue with compression-controlled strain distributions
            for (int n = 1; n <= 10; n++)
            {
                // The neutral axis moves from the balanced depth to the full depth in 10 equal
                // steps, with the edge strain held at m_Ecu.
                strainDistributions.Add(new StrainDistributionCompression(m_Ecu, depth, neutralDepthCuRebarStrain + (depth - neutralDepthCuRebarStrain) * n / 10.0));
            }
            for (int n = 1; n <= 9; n++)
            {
                double strainFactor = n / 9.0;
                strainDistributions.Add(new StrainDistribution(m_Ec2 * strainFactor, m_Ecu - (m_Ecu - m_Ec2) * strainFactor, depth));
            }

            return strainDistributions.ToArray();
        }

        /// <summary>
        /// Index 11 is the last tension-controlled entry: two pure-tension entries come first, then
        /// ten tension-controlled ones.
        /// </summary>
        public int BalancedStrainIndex
        {
            get { return STEPS_ZONE_1 + STEPS_ZONE_2; }
        }

    }
}
