using BiaxialInteraction.Calculator;
using BiaxialInteraction.Materials;
using BiaxialInteraction.Surface;

namespace BiaxialInteraction.DesignCode.CSA_A23_3
{
    public class DesignCodeCSA_A23_3_10
    {
        private readonly TransverseReinforcement m_transverseReinforcement;

        public IStrainDistributionSteps StressDistributionSteps
        {
            get { return m_stressDistributionSteps; }
        }

        /// <summary>
        /// One fixed set of steps, independent of the reinforcement type.
        /// </summary>
        private readonly IStrainDistributionSteps m_stressDistributionSteps = new StrainDistributionStepsDefault(0.0035, -0.01);

        public DesignCodeCSA_A23_3_10(TransverseReinforcement transverseReinforcement)
        {
            // Only the reinforcement type is stored, because the 2010 limit needs no member size.
            m_transverseReinforcement = transverseReinforcement;
        }

        // Clause 10.9.2
        public virtual InteractionSurface EnforceReductionFactor(InteractionSurface interactionSurface, double reductionFactor)
        {
            // One factor scales every point, regardless of strain step.
            var rf = new ReductionFactorCSA_A23_3(interactionSurface, reductionFactor);
            return rf.EnforceReductionFactor();
        }

        //Clause 10.9.2 - Limit of depth of compression zone for factored axial resistence.
        //Clause 10.10.4 - Maximum axial force with small eccentricity. Not necessary in our code as it is a consequence of the Compression Limit (Clause 10.10.5).
        //Clause 10.10.5 - Maximum axial force
        public InteractionSurface EnforceCompressionLimit(InteractionSurface interactionSurface)
        {
            // A new limit object is built per call. Spiral gives 0.90 of the compressive strength,
            // tie or other 0.80.
            var cl = new CompressionLimitCSA_A23_3_10(interactionSurface, m_transverseReinforcement);
            return cl.EnforceCompressionLimit();
        }
    }
}
