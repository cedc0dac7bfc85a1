using BiaxialInteraction.Materials;
using MathExtensions;

namespace BiaxialInteraction.DesignCode.EN_1992
{
    public class ConcreteMaterialBilinearEN_1992 : IMaterial
    {
        private readonly double m_gammaC;
        private readonly double m_Ec3;
        private readonly double m_alphaCC;
        private readonly double m_fcd;

        /// <summary>
        /// EN1992-1-1 (3.1.7) state:
        /// The coefficient alpha_cc takes account of long term effects on the compressive strength and of unfavourable effects resulting from the way the load is applied.
        /// The recommended value is alpha_cc = 1.
        /// </summary>
        public ConcreteMaterialBilinearEN_1992(double fck, double alphacc, double gammac)
        {
            m_alphaCC = alphacc;
            m_gammaC = gammac;
            // The strain formulas take fck in MPa, while m_fcd below keeps library stress units.
            var fckEn = fck / BiaxialUnits.Base.Stress.MPa;
            // Example: fck = 70 gives 0.00175 + 0.55·20/40/1000 = 0.002025.
            m_Ec3 =  fckEn <= 50 ? 0.00175 :  0.00175 +0.55 *  (fckEn - 50) / 40 / 1000 ;
            m_fcd = m_alphaCC * fck / m_gammaC;
        }

        public double GetStress(double strain)
        {
            // Stress is linear up to Ec3 and constant at fcd from there on.
            if (strain < m_Ec3)
                return m_fcd * (strain / m_Ec3);
            return m_fcd;
        }
    }
}
