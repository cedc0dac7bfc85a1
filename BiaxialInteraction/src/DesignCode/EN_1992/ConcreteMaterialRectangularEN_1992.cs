using BiaxialInteraction.Materials;
using MathExtensions;

namespace BiaxialInteraction.DesignCode.EN_1992
{
    public class ConcreteMaterialRectangularEN_1992 : IMaterial
    {
        private readonly double m_lambda;
        private readonly double m_eta;
        private readonly double m_fcd;
        private readonly double m_ecu3;

        /// <summary>
        /// EN1992-1-1 (3.1.7) state:
        /// The coefficient alpha_cc takes account of long term effects on the compressive strength and of unfavourable effects resulting from the way the load is applied.
        /// The recommended value is alpha_cc = 1.
        /// </summary>
        public ConcreteMaterialRectangularEN_1992(double ecu3, double fck, double alphacc, double gammac)
        {
            m_ecu3 = ecu3;
            // λ and η take fck in MPa, while m_fcd keeps library stress units.
            var fckEn = fck / BiaxialUnits.Base.Stress.MPa;
            // Example: fck = 70 gives λ = 0.75 and η = 0.9.
            m_lambda = fckEn <= 50 ? 0.8 : 0.8 - (fckEn - 50) / 400;
            m_eta = fckEn <= 50 ? 1.0 : 1 - (fckEn - 50) / 200;
            m_fcd = alphacc * fck / gammac;
        }

        public double GetStress(double strain)
        {
            // Strain below (1 − λ)·ecu3 gets no stress, so under linear strain the block covers λ
            // of the compressed depth. Example: λ = 0.8 and ecu3 = 0.0035 give a cut-off at
            // 0.0007.
            if (strain < (1 - m_lambda) * m_ecu3)
                return 0;
            return m_eta*m_fcd;
        }
    }
}
