/*
 * Keeps the compression limit inherited from DesignCodeACI_318_99 but applies
 * ReductionFactorACI_318_14, whose factor depends on the rebar yield strain.
 */
using BiaxialInteraction.Calculator;
using BiaxialInteraction.Materials;
using BiaxialInteraction.Sections;
using BiaxialInteraction.Surface;

namespace BiaxialInteraction.DesignCode.ACI_318
{
    public class DesignCodeACI_318_14 : DesignCodeACI_318_99
    {
        /// <summary>
        /// Stored again here because the base class field is private.
        /// </summary>
        private readonly TransverseReinforcement m_transverseReinforcement;

        public DesignCodeACI_318_14(
            TransverseReinforcement transverseReinforcement)
            : base(transverseReinforcement)
        {
            m_transverseReinforcement = transverseReinforcement;
        }

        public override InteractionSurface EnforceReductionFactor(InteractionSurface interactionSurface)
        {
            ReductionFactorACI_318_14 r = new ReductionFactorACI_318_14(interactionSurface, m_transverseReinforcement);
            return r.EnforceReductionFactor();
        }
    }
}
