/*
 * Describes a linear strain profile across a section depth, with the compression limit at the top
 * and the tension limit at the full depth below it. The zero-strain depth is derived from both
 * limits.
 */
using MathExtensions;
using static MathExtensions.MathEx;
using System;

namespace BiaxialInteraction.Calculator
{
    public class StrainDistribution : IStrainDistribution
    {
        private readonly double m_tensionStrainLimit;
        private readonly double m_compressionStrainLimit;
        private readonly double m_depth;

        /// <summary>
        /// The argument order is tension limit, then compression limit, then depth.
        /// </summary>
        public StrainDistribution(double tensionStrainLimit, double compressionStrainLimit, double depth)
        {
            m_compressionStrainLimit = compressionStrainLimit;
            m_tensionStrainLimit = tensionStrainLimit;
            m_depth = depth;
        }

        #region IStrainDistribution interface implementation

        public double Strain(double depthY)
        {
            // geometric co-relation of the strain for known depth
            return MathEx.Interpolate(depthY, 0, -m_depth, m_compressionStrainLimit, m_tensionStrainLimit);
        }

        #endregion

        #region Properties

        public double TensionStrainLimit => m_tensionStrainLimit;

        public double CompressionStrainLimit => m_compressionStrainLimit;

        public double Depth => m_depth;

        public double NeutralAxisDepth
        {
            get
            {
                // Equal limits give a uniform strain with no zero crossing, so the depth is
                // INFINITE signed by the limit, or 0 when both limits are zero.
                if (MathEx.IsEqual(m_compressionStrainLimit, m_tensionStrainLimit))
                {
                    return Math.Sign(m_compressionStrainLimit) * INFINITE;
                }
                else
                {
                    // Example: limits 3.5 and -10 over depth 50 put zero strain at 50 * 3.5 / 13.5
                    // ≈ 12.96 below the top.
                    var r = MathEx.Interpolate(0, m_compressionStrainLimit, m_tensionStrainLimit, 0, m_depth);
                    return r;
                }
            }
        }

        #endregion
    }
}
