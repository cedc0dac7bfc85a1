/*
 * Describes a linear strain profile that is at the compression strain limit at the top fibre and
 * reaches zero at the neutral axis depth.
 */
using MathExtensions;

namespace BiaxialInteraction.Calculator
{
    public class StrainDistributionCompression : IStrainDistribution
    {
        private readonly double m_compressionStrainLimit;
        private readonly double m_neutralAxisDepth;
        private readonly double m_depth;

        public double CompressionStrainLimit
        {
            get
            {
                // A zero neutral axis depth leaves the line undefined, so both limits report 0.
                if (MathEx.IsZero(m_neutralAxisDepth))
                    return 0;
                return m_compressionStrainLimit;
            }
        }

        public double TensionStrainLimit
        {
            get
            {
                if (MathEx.IsZero(m_neutralAxisDepth))
                    return 0;
                // Extends the same line down to the full depth. Example: limit 0.003, depth 0.5
                // and neutral axis 0.25 give 0.003·(0.25 − 0.5)/0.25 = −0.003 at the bottom.
                return MathEx.Interpolate(m_depth, m_neutralAxisDepth, 0, 0, m_compressionStrainLimit);
            }
        }

        public double Depth { get { return m_depth; } }
        public double NeutralAxisDepth { get { return m_neutralAxisDepth; } }

        public StrainDistributionCompression(double compressionStrainLimit, double depth, double neutralAxisDepth)
        {
            m_compressionStrainLimit = compressionStrainLimit;
            m_depth = depth;
            m_neutralAxisDepth = neutralAxisDepth;
        }

        /// <summary>
        /// depthY is a coordinate that becomes negative below the top: 0 gives the compression
        /// limit and −NeutralAxisDepth gives 0.
        /// </summary>
        public double Strain(double depthY)
        {
            return MathEx.Interpolate(depthY, 0, -m_neutralAxisDepth, m_compressionStrainLimit, 0);
        }
    }
}
