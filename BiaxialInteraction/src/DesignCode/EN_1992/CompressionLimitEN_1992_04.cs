/*
 * Gives a Eurocode 2 compression cap for one angle index. It interpolates the axial force P at an
 * eccentricity of 5% of the depth stored at strain step 0 of that angle.
 */
using BiaxialInteraction.Surface;
using MathExtensions;

namespace BiaxialInteraction.DesignCode.EN_1992
{
    internal class CompressionLimitEN_1992_04 : CompressionLimit
    {
        private readonly InteractionSurface m_interactionSurface;

        public CompressionLimitEN_1992_04(InteractionSurface interactionSurface)
            : base(interactionSurface)
        {
            m_interactionSurface = interactionSurface;
        }

        protected override double GetCompressionLimit(int thetaIndex)
        {
            // The reference point e = 5% of h should be interpolated between two strain values
            var cl = 0.05 * m_interactionSurface.Surface[thetaIndex, 0].Depth;
            // The scan starts at StrainLength − 2 so that s + 1 stays in range. It returns at the
            // highest s whose eccentricity is not below cl, interpolating P between steps s and s
            // + 1.
            for (int s = m_interactionSurface.StrainLength - 2; s >= 0; s--)
            {
                if (!cl.IsGreaterThan(m_interactionSurface.Surface[thetaIndex, s].Eccentricity))
                    return cl.Interpolate(
                        m_interactionSurface.Surface[thetaIndex, s].Eccentricity, m_interactionSurface.Surface[thetaIndex, s + 1].Eccentricity,
                        m_interactionSurface.Surface[thetaIndex, s].P, m_interactionSurface.Surface[thetaIndex, s + 1].P);
            }
            // Reached when no scanned step reaches cl, or when StrainLength is below 2.
            return 0.0;
        }
    }
}
