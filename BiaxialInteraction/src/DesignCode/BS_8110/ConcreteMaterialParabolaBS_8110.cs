/*
 * Gives concrete stress for a strain as a parabola up to a transition strain, then a plateau of
 * 0.67·fc/gammam. Negative (tensile) strain gives zero stress.
 */
using BiaxialInteraction.Materials;
using MathExtensions;
using System;

namespace BiaxialInteraction.DesignCode.BS_8110
{
    public class ConcreteMaterialParabolaBS_8110 : IMaterial
    {
        private readonly double m_epsilon;
        private readonly double m_fc;
        private readonly double m_gammam;

        public ConcreteMaterialParabolaBS_8110(double epsilon, double fc, double gammam)
        {
            m_epsilon = epsilon;
            m_fc = fc;
            m_gammam = gammam;
        }

        public double GetStress(double strain)
        {
            double sqrtFc = Math.Sqrt(m_fc / m_gammam);
            // The transition strain is eta·√(fc/gammam). At that strain the parabola gives
            // 1.34·fc/gammam − 0.67·fc/gammam, which equals the plateau, so the curve has no jump.
            double eta = 0.00024 * BiaxialUnits.Base.Length.Millimeter / Math.Sqrt(BiaxialUnits.Base.Force.Newton);

            if (strain < 0)
                return 0.0;
            if (strain < eta * sqrtFc)
                return 1.34 / eta * sqrtFc * strain - 0.67 / MathEx.Sqr(eta) * strain * strain;
            return 0.67 * (m_fc / m_gammam);
        }


    }
}
