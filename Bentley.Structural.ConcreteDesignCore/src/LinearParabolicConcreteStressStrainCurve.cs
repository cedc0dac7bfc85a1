namespace Bentley.Structural.ConcreteDesignCore
{
    // This stress-strain curve is linear in compression down to a transition stress,
    // and parabolic in compression after that. In tension, it is linear down to a
    // transition stress and constant zero after that.
    public class LinearParabolicConcreteStressStrainCurve : IStressStrainCurve
    {
        readonly double m_a;
        readonly double m_b;
        readonly double m_compressionStressLimit;
        readonly double m_tensionStressLimit;
        readonly double m_compressionTransitionStrain;
        readonly double m_tensionTransitionStrain;

        protected LinearParabolicConcreteStressStrainCurve()
        {
            // needed for cloning
        }

        /// <summary>
        /// Nothing is checked; compressionTransitionStrain is expected at or below zero, and
        /// continuity there depends on the factors the caller passes.
        /// </summary>
        public LinearParabolicConcreteStressStrainCurve(
            double parabolicFactor,
            double linearFactor,
            double compressionStressLimit,
            double tensionStressLimit,
            double compressionTransitionStrain,
            double tensionTransitionStrain )
        {
            m_a = parabolicFactor;
            m_b = linearFactor;
            m_compressionStressLimit = compressionStressLimit;
            m_tensionStressLimit  = tensionStressLimit;
            m_compressionTransitionStrain = compressionTransitionStrain;
            m_tensionTransitionStrain = tensionTransitionStrain;
        }

        //!this function shows a test stress strain curve for concrete
        public double Stress( double strain )
        {
            // Compression is negative. Order matters: strains at or below the compression
            // transition take the constant limit, strains up to zero follow m_a*e^2 + m_b*e,
            // positive strains are linear below the tension transition and zero beyond.
            if( strain <= m_compressionTransitionStrain )
            {
                return m_compressionStressLimit;
            }
            if( strain <= 0.0 )
            {
                return m_a * strain * strain + m_b * strain;
            }
            else if( strain < m_tensionTransitionStrain )
            {
                return m_b * strain;
            }
            else
            {
                return 0.0;
            }
        }
    }
}
