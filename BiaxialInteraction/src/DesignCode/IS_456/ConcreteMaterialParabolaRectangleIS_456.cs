/*
 * Gives IS 456 concrete stress: zero for negative strain, a parabola up to the transition strain,
 * then a constant 0.67·fck/gammam.
 */
using BiaxialInteraction.Materials;
using MathExtensions;

namespace BiaxialInteraction.DesignCode.IS_456
{
    public class ConcreteMaterialParabolaRectangleIS_456 : IMaterial
    {
        private readonly double m_transitionStrain;
        private readonly double m_maximumStrain;
        private readonly double m_fck;
        private readonly double m_gammam;


        public ConcreteMaterialParabolaRectangleIS_456(double transitionStrain, double maxStrain, double fck, double gammam)
        {
            m_transitionStrain = transitionStrain;
            m_maximumStrain = maxStrain;
            m_fck = fck;
            m_gammam = gammam;
        }

        public double GetStress(double strain)
        {
            if (strain < 0)
                return 0.0;
            // At the transition strain the parabola gives 1.34·f − 0.67·f = 0.67·f, with f =
            // fck/gammam. This equals the plateau, so the curve is continuous.
            if (strain < m_transitionStrain)
                return 1.34 * m_fck / m_gammam / m_transitionStrain * strain - 0.67 * m_fck / m_gammam / MathEx.Sqr(m_transitionStrain) * strain * strain;
            return 0.67 * (m_fck / m_gammam);
        }


    }
}
