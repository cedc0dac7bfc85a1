/*
 * Supplies the cap value that the base CompressionLimit uses for axial compression, choosing the
 * factor from the stored transverse reinforcement type.
 */
using BiaxialInteraction.Calculator;
using BiaxialInteraction.Materials;
using BiaxialInteraction.Sections;
using BiaxialInteraction.Surface;

namespace BiaxialInteraction.DesignCode.ACI_318
{
    /// <summary>
    /// Caps axial compression at a fraction of CompressiveStrength: 0.85 for spiral and 0.80 for both
    /// tied and Other. Any other reinforcement value leaves the full strength.
    /// </summary>
    internal class CompressionLimitACI_318_99 : CompressionLimit
    {
        private readonly InteractionSurface m_interactionSurface;
        private readonly TransverseReinforcement m_transverseReinforcement;

        /// <summary>
        /// thetaIndex is ignored, so every direction gets the same cap. Example:
        /// CompressiveStrength 1000 gives 850 for spiral and 800 for tie or Other.
        /// </summary>
        protected override double GetCompressionLimit(int thetaIndex)
        {
            switch (m_transverseReinforcement)
            {
                case TransverseReinforcement.Spiral:
                    //TransverseReinforcement.Spiral
                    return 0.85 * m_interactionSurface.CompressiveStrength;
                case TransverseReinforcement.Tie:
                case TransverseReinforcement.Other:
                    //TransverseReinforcement.Tie
                    return 0.80 * m_interactionSurface.CompressiveStrength;
            }
            // Reached only for enum values not listed above, which get no reduction.
            return m_interactionSurface.CompressiveStrength;
        }

        public CompressionLimitACI_318_99(
            InteractionSurface interactionSurface,
            TransverseReinforcement transverseReinforcement)
            : base(interactionSurface)
        {
            m_interactionSurface = interactionSurface;
            m_transverseReinforcement = transverseReinforcement;
        }
    }
}
