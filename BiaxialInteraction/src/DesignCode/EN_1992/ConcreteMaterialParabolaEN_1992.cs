using System;
using BiaxialInteraction.Materials;
using MathExtensions;

namespace BiaxialInteraction.DesignCode.EN_1992
{
    public class ConcreteMaterialParabolaEN_1992 : IMaterial
    {
        private readonly double m_gammaC;
        private readonly double m_Ec2;
        private readonly double m_N;
        private readonly double m_alphaCC;
        private readonly double m_fcd;

        /// <summary>
        /// EN1992-1-1 (3.1.7) state:
        /// The coefficient alpha_cc takes account of long term effects on the compressive strength and of unfavourable effects resulting from the way the load is applied.
        /// The recommended value is alpha_cc = 1.
        /// </summary>
        public ConcreteMaterialParabolaEN_1992(double fck, double alphacc, double gammac)
        {
            m_alphaCC = alphacc;
            m_gammaC = gammac;
            // The strain and exponent formulas take fck in MPa, while m_fcd keeps library stress
            // units.
            var fckEn = fck / BiaxialUnits.Base.Stress.MPa;
            // Example: fck = 70 gives Ec2 ≈ 0.00242 and n = 1.4 + 23.4·0.2^4 ≈ 1.437.
            m_Ec2 = fckEn <= 50 ? 0.00200 : 0.00200 + 0.085 * Math.Pow(fckEn - 50, 0.53)/1000;
            m_N = fckEn <= 50 ? 2 : 1.4 + 23.4 * Math.Pow((90 - fckEn) / 100, 4);
            m_fcd = m_alphaCC * fck / m_gammaC;
        }

        public double GetStress(double strain)
        {
            // At strain = Ec2 the formula equals fcd, so the curve joins the plateau continuously.
            if (strain < m_Ec2)
                return m_fcd * (1 - Math.Pow(1 - strain / m_Ec2, m_N));
            return m_fcd;
        }
    }
}
