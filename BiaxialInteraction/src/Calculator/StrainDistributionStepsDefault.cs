/*
 * Generates the ordered series of strain distributions that sweep a section toward pure
 * compression, either for compression only or for tension followed by compression. Both methods
 * return a fresh array on each call. The order of entries matters because BalancedStrainIndex
 * points into the tension-and-compression series.
 */
using System;
using System.Collections.Generic;
#pragma warning disable CS0618

namespace BiaxialInteraction.Calculator
{
    [Obsolete("Remove, class isnt fully checked and tested.")]
    internal class StrainDistributionStepsDefault : IStrainDistributionSteps
    {
        private const int NRO_PURE_TENSION = 1;
        private const int NRO_TENSION = 10;
        private const int NRO_CONPRESSION = 10;
        private const int NRO_PURE_CONPRESSION = 9;
        private readonly double m_compressionStrainLimit;
        private readonly double m_tensionStrainLimit;

        public StrainDistributionStepsDefault(double compressionStrainLimit, double tensionStrainLimit)
        {
            m_compressionStrainLimit = compressionStrainLimit;
            m_tensionStrainLimit = tensionStrainLimit;
        }

        public IStrainDistribution[] CalculateStepsCompressionOnly(double depth)
        {
            var lstStrains = new List<IStrainDistribution>(1 + 2 * NRO_CONPRESSION + NRO_PURE_CONPRESSION);

            // 21 steps move the neutral axis from 0 to the full depth in depth/20 increments, and
            // the next loop adds 9 pure-compression steps, 30 in all.
            for (int i = 0; i <= 2 * NRO_CONPRESSION; i++)
                lstStrains.Add(new StrainDistributionCompression(m_compressionStrainLimit, depth, depth * i / (2 * NRO_CONPRESSION)));

            for (int i = 1; i <= NRO_PURE_CONPRESSION; i++)
                lstStrains.Add(new StrainDistribution(m_compressionStrainLimit * i / NRO_PURE_CONPRESSION, m_compressionStrainLimit, depth));

            return lstStrains.ToArray();
        }

        public IStrainDistribution[] CalculateStepsCompressionAndTension(double depth, double depthToRebar)
        {
            // The capacity of 31 matches 1 pure-tension, 11 tension, 10 compression and 9
            // pure-compression entries.
            var lstStrains = new List<IStrainDistribution>(31);

            for (int i = NRO_PURE_TENSION; i > 0; i--)
                lstStrains.Add(new StrainDistribution(m_tensionStrainLimit, m_tensionStrainLimit * i / NRO_PURE_TENSION, depthToRebar));

            for (int i = 0; i <= NRO_TENSION; i++)
                lstStrains.Add(new StrainDistribution(m_tensionStrainLimit, m_compressionStrainLimit * i / NRO_TENSION, depthToRebar));

            // The compression steps start from the neutral axis of the last tension step. Example:
            // depth 0.5 and neutral axis 0.2 give 0.23 for i = 1, rising to 0.5 for i = 10.
            var neutralAxis = lstStrains[lstStrains.Count - 1].NeutralAxisDepth;

            for (int i = 1; i <= NRO_CONPRESSION; i++)
                lstStrains.Add(new StrainDistributionCompression(m_compressionStrainLimit, depthToRebar, neutralAxis + (depth - neutralAxis) * i / NRO_CONPRESSION));

            for (int i = 1; i <= NRO_PURE_CONPRESSION; i++)
                lstStrains.Add(new StrainDistribution(m_compressionStrainLimit * i / NRO_PURE_CONPRESSION, m_compressionStrainLimit, depth));

            return lstStrains.ToArray();
        }

        /// <summary>
        /// Index 11 is the final entry of the tension loop, the one built with the full compression
        /// strain limit. NRO_TENSION + 1 equals NRO_PURE_TENSION + NRO_TENSION only while
        /// NRO_PURE_TENSION is 1.
        /// </summary>
        public int BalancedStrainIndex { get { return NRO_TENSION + 1; } }
    }
}
