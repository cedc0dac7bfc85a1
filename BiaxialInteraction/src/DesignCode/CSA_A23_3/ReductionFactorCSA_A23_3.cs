/*
 * Gives the base ReductionFactor one phi, the value from the constructor, for every angle and
 * strain index. This means no point of the surface gets a different factor.
 */
using BiaxialInteraction.Surface;

namespace BiaxialInteraction.DesignCode.CSA_A23_3
{
    internal class ReductionFactorCSA_A23_3 : ReductionFactor
    {
        private readonly InteractionSurface m_interactionSurface;
        private readonly double m_reductionFactor;

        // no conditions
        protected override double GetPhi(int thetaIndex, int strainIndex)
        {
            return m_reductionFactor;
        }

        public ReductionFactorCSA_A23_3(InteractionSurface interactionSurface, double reductionFactor)
            : base(interactionSurface)
        {
            m_interactionSurface = interactionSurface;
            m_reductionFactor = reductionFactor;
        }
    }
}
