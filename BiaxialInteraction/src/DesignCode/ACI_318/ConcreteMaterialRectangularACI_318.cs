/*
 * Models concrete with an equivalent rectangular stress block: 0.85·fc where the strain is high
 * enough, and zero otherwise.
 */
using BiaxialInteraction.Materials;
using System;

namespace BiaxialInteraction.DesignCode.ACI_318
{
    [Serializable]
    public class ConcreteMaterialRectangularACI_318 : IMaterial
    {
        private readonly double m_epsilon;
        private readonly double m_fc;

        public ConcreteMaterialRectangularACI_318(
            double epsilon,
            double fc)
        {
            m_epsilon = epsilon;
            m_fc = fc;
        }

        public double GetStress(double strain)
        {
            double Beta1;

            // Beta1 is 0.85 up to 4 ksi, then drops by 0.05 per ksi (0.80 at 5 ksi) and stops at
            // 0.65 from 8 ksi. fc must be in the BiaxialUnits stress base.
            if (MathExtensions.MathEx.IsLessOrEqualThan(m_fc, 4 * BiaxialUnits.Base.Stress.Ksi))
                Beta1 = 0.85;
            else
                Beta1 = Math.Max(0.65, 0.2 * (1 - m_fc / (4 * BiaxialUnits.Base.Stress.Ksi)) + .85);

            // With the top strain at epsilon and a linear profile, only the top Beta1 fraction of
            // the compressed zone carries stress. For Beta1 0.85 and epsilon 0.003 the cut-off
            // strain is 0.00045.
            if (strain < (1 - Beta1) * m_epsilon)
                return 0; // no resitance for traction on concrete

            return 0.85 * m_fc;
        }

        public double Epsilon
        {
            get { return m_epsilon; }
        }

        public double fc
        {
            get { return m_fc; }
        }
    }
}
