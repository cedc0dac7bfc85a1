/*
 * Gives an AS 3600 compression cap for one angle index of an interaction surface. It finds the
 * axial force P where the eccentricity equals 5% of the depth stored at strain step 0 of that
 * angle. The surface goes to the base CompressionLimit and is also kept here so this override can
 * read its points.
 */
using BiaxialInteraction.DesignCode.EN_1992;
using BiaxialInteraction.Surface;
using MathExtensions;

namespace BiaxialInteraction.DesignCode.AS_3600
{
    internal class CompressionLimitAS_3600_01 : CompressionLimit
    {
        private readonly InteractionSurface m_interactionSurface;

        public CompressionLimitAS_3600_01(InteractionSurface interactionSurface)
            : base(interactionSurface)
        {
            m_interactionSurface = interactionSurface;
        }

        protected override double GetCompressionLimit(int thetaIndex)
        {
            // The reference point e = 5% of h should be interpolated between two strain values
            var cl = 0.05 * m_interactionSurface.Surface[thetaIndex, 0].Depth;

            // The scan starts at StrainLength − 2 so that s + 1 is a valid index. It stops at the
            // highest s whose eccentricity is not below cl, and steps s and s + 1 bracket the
            // point used for interpolation.
            for (int s = m_interactionSurface.StrainLength - 2; s >= 0; s--)
            {
                if (!cl.IsGreaterThan(m_interactionSurface.Surface[thetaIndex, s].Eccentricity))
                    return cl.Interpolate(
                        m_interactionSurface.Surface[thetaIndex, s].Eccentricity, m_interactionSurface.Surface[thetaIndex, s + 1].Eccentricity,
                        m_interactionSurface.Surface[thetaIndex, s].P, m_interactionSurface.Surface[thetaIndex, s + 1].P);
            }
            // Reached when no scanned step has an eccentricity at or above cl, or when
            // StrainLength is below 2.
            return 0.0;
        }
    }
}
