/*
 * Gives the base CompressionLimit a CSA A23.3 cap: a fixed fraction of the surface's
 * CompressiveStrength, picked by the transverse reinforcement type. The angle index is not read,
 * so every angle gets the same cap.
 */
using BiaxialInteraction.Materials;
using BiaxialInteraction.Surface;

namespace BiaxialInteraction.DesignCode.CSA_A23_3
{
    internal class CompressionLimitCSA_A23_3_10 : CompressionLimit
    {
        private readonly InteractionSurface m_interactionSurface;
        private readonly TransverseReinforcement m_transverseReinforcement;

        protected override double GetCompressionLimit(int thetaIndex)
        {
            switch (m_transverseReinforcement)
            {
                case TransverseReinforcement.Spiral:
                    // Spiral caps at 0.90 of the compressive strength, tie and other at 0.80.
                    return 0.90 * m_interactionSurface.CompressiveStrength;
                case TransverseReinforcement.Tie:
                case TransverseReinforcement.Other:
                    return 0.80 * m_interactionSurface.CompressiveStrength;
                // Any enum value not matched above returns the full compressive strength, with no
                // reduction.
                default:
                    return m_interactionSurface.CompressiveStrength;
            }
        }

        /// <summary>
        /// The surface is given to the base and also stored here so CompressiveStrength can be
        /// read.
        /// </summary>
        public CompressionLimitCSA_A23_3_10(InteractionSurface interactionSurface, TransverseReinforcement transverseReinforcement)
            : base(interactionSurface)
        {
            m_interactionSurface = interactionSurface;
            m_transverseReinforcement = transverseReinforcement;
        }
    }
}
