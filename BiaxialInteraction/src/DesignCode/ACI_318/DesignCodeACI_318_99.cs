/*
 * Each public method wraps the given interaction surface in a single-use helper, built with the
 * stored transverse reinforcement type, and returns the surface that helper produces.
 */
using BiaxialInteraction.Calculator;
using BiaxialInteraction.Sections;
using BiaxialInteraction.Surface;
using BiaxialInteraction.Materials;

namespace BiaxialInteraction.DesignCode.ACI_318
{
    public class DesignCodeACI_318_99
    {
        private readonly TransverseReinforcement m_transverseReinforcement;

        public DesignCodeACI_318_99(
            TransverseReinforcement transverseReinforcement)
        {
            m_transverseReinforcement = transverseReinforcement;
        }

        /// <summary>
        /// Virtual so that subclasses can replace only the reduction factor, while
        /// EnforceCompressionLimit stays shared.
        /// </summary>
        public virtual InteractionSurface EnforceReductionFactor(InteractionSurface interactionSurface)
        {
            var interactionSurfaceRF = new ReductionFactorACI_318_99(interactionSurface, m_transverseReinforcement);
            return interactionSurfaceRF.EnforceReductionFactor();
        }

        public InteractionSurface EnforceCompressionLimit(InteractionSurface interactionSurface)
        {
            var interactionSurfaceCL = new CompressionLimitACI_318_99(interactionSurface, m_transverseReinforcement);
            return interactionSurfaceCL.EnforceCompressionLimit();
        }
    }
}
