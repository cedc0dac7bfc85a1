/*
 * Bundles the CSA A23.3 steps applied to an interaction surface: a fixed default
 * strain-distribution generator, a uniform reduction factor, and a compression cap that depends on
 * reinforcement type and the smallest member dimension. Each Enforce call builds a new helper
 * around the surface it is given and returns that helper's result.
 */
using BiaxialInteraction.Calculator;
using BiaxialInteraction.Materials;
using BiaxialInteraction.Surface;

namespace BiaxialInteraction.DesignCode.CSA_A23_3
{
    public class DesignCodeCSA_A23_3_14
    {
        private readonly TransverseReinforcement m_transverseReinforcement;
        private readonly double m_minMemberDimension;

        public IStrainDistributionSteps StressDistributionSteps
        {
            get { return m_stressDistributionSteps; }
        }

        /// <summary>
        /// Strain bounds of 0.0035 and −0.01, with compression positive and tension negative as in
        /// the other step generators.
        /// </summary>
        private readonly IStrainDistributionSteps m_stressDistributionSteps = new StrainDistributionStepsDefault(0.0035, -0.01);

        public DesignCodeCSA_A23_3_14(TransverseReinforcement transverseReinforcement, double minMemberDimension)
        {
            m_transverseReinforcement = transverseReinforcement;
            m_minMemberDimension = minMemberDimension;
        }

        // Clause 10.9.2
        public virtual InteractionSurface EnforceReductionFactor(InteractionSurface interactionSurface, double reductionFactor)
        {
            // ReductionFactorCSA_A23_3 returns the same phi for every index, so each point gets
            // this one factor.
            var rf = new ReductionFactorCSA_A23_3(interactionSurface, reductionFactor);
            return rf.EnforceReductionFactor();
        }

        // Clause 10.10.5 - Maximum axial force
        public InteractionSurface EnforceCompressionLimit(InteractionSurface interactionSurface)
        {
            // The stored reinforcement type and dimension decide the cap fraction.
            var cl = new CompressionLimitCSA_A23_3_14(interactionSurface, m_transverseReinforcement, m_minMemberDimension);
            return cl.EnforceCompressionLimit();
        }
    }
}
