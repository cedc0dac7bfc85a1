namespace Bentley.Structural.ConcreteDesignCore
{
    // Defines an elastic perfectly plastic steel curve using:
    // -Yield stress (always assumed to be equally applicable in tension and compression)
    // -Elastic modulus (same in tension and compression)
    public class ElastoPlasticStressStrainCurve : IStressStrainCurve
    {
        double m_fy;
        double m_E;
        double m_transitionStrain;

        protected ElastoPlasticStressStrainCurve()
        {
            // needed for cloning
        }

        public ElastoPlasticStressStrainCurve( double fy, double E )
        {
            m_fy = fy;
            m_E = E;
            // Yield strain; fy = 60 with E = 29000 gives about 0.00207. Stress is symmetric, held
            // at plus or minus fy beyond plus or minus this strain.
            m_transitionStrain = fy / E;
        }

        public double Stress( double strain )
        {
            if( strain > m_transitionStrain )
            {
                return m_fy;
            }
            else if( strain < -m_transitionStrain )
            {
                return -m_fy;
            }
            else
            {
                return strain * m_E;
            }
        }
    }
}
