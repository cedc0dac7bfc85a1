/*
 * Models concrete with a parabola-then-linear stress-strain curve scaled by Wf·fc, returning zero
 * stress for negative (tensile) strain.
 */
using BiaxialInteraction.Materials;
using System;

namespace BiaxialInteraction.DesignCode.ACI_318
{
    [Serializable]
    public class ConcreteMaterialParabolaACI_318 : IMaterial
    {
        private readonly double m_epsilonY;
        private readonly double m_epsilonU;
        private readonly double m_fc;
        private readonly double m_Wf;

        public ConcreteMaterialParabolaACI_318(
            double epsilonY,
            double epsilonU,
            double fc,
            double wf)
        {
            m_epsilonY = epsilonY;
            m_epsilonU = epsilonU;
            m_fc = fc;
            m_Wf = wf;
        }

        /// <summary>
        /// Below EpsilonY the parabola rises to the full factored strength. From EpsilonY to
        /// EpsilonU the stress falls linearly to 0.85 of that strength and then stays there.
        /// Example: EpsilonY 0.002 and strain 0.001 give fc·0.5·1.5 = 0.75·fc.
        /// </summary>
        public double GetStress(double strain)
        {
            double fc = m_Wf * m_fc;

            if (strain < 0)
                return 0; // no resitance for traction on concrete
            if (strain < m_epsilonY)
                return fc * strain / m_epsilonY * (2 - strain / m_epsilonY);
            // The slope term needs EpsilonU greater than EpsilonY. At strain EpsilonU the bracket
            // equals exactly 0.85, so this branch meets the final constant.
            if (strain < m_epsilonU)
                return fc * (1 - .15 * m_epsilonY / (m_epsilonU - m_epsilonY) * (strain / m_epsilonY - 1));

            return .85 * fc;
        }

        public double EpsilonY
        {
            get { return m_epsilonY; }
        }

        public double EpsilonU
        {
            get { return m_epsilonU; }
        }

        public double fc
        {
            get { return m_fc; }
        }

        public double Wf
        {
            get { return m_Wf; }
        }
    }
}
