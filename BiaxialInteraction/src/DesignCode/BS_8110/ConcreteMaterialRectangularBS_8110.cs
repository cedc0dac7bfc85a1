/*
 * Gives a rectangular concrete stress block: zero stress below one tenth of epsilon, and a
 * constant 0.67·fc/gammam at or above it.
 */
using BiaxialInteraction.Materials;
using MathExtensions;

namespace BiaxialInteraction.DesignCode.BS_8110
{
    public class ConcreteMaterialRectangularBS_8110 : IMaterial
    {
        private readonly double m_epsilon;
        private readonly double m_fc;
        private readonly double m_gammam;

        public ConcreteMaterialRectangularBS_8110(double epsilon, double fc, double gammam)
        {
            m_epsilon = epsilon;
            m_fc = fc;
            m_gammam = gammam;
        }

        public double GetStress(double strain)
        {
            // With a positive epsilon, negative strains also fall below this threshold and give
            // zero.
            if (strain < 0.1 * m_epsilon)
                return 0.0;
            return 0.67 * (m_fc / m_gammam);
        }
    }
}
