/*
 * Keeps the compression limit inherited from DesignCodeACI_318_99 but replaces the reduction
 * factor with the strain-based ReductionFactorACI_318_05.
 */
using BiaxialInteraction.Calculator;
using BiaxialInteraction.Materials;
using BiaxialInteraction.Sections;
using BiaxialInteraction.Surface;

namespace BiaxialInteraction.DesignCode.ACI_318
{
    public class DesignCodeACI_318_05 : DesignCodeACI_318_99
    {
        /// <summary>
        /// Stored again here because the base class keeps its own copy private.
        /// </summary>
        private readonly TransverseReinforcement m_transverseReinforcement;

        public DesignCodeACI_318_05(
            TransverseReinforcement transverseReinforcement) 
            : base(transverseReinforcement)
        {
            m_transverseReinforcement = transverseReinforcement;
        }

        public override InteractionSurface EnforceReductionFactor(InteractionSurface interactionSurface)
        {
            ReductionFactorACI_318_05 r = new ReductionFactorACI_318_05(interactionSurface, m_transverseReinforcement);
            return r.EnforceReductionFactor();
        }
    }
}
