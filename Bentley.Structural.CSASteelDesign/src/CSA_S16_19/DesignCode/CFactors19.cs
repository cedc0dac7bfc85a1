using Bentley.Structural.CSASteelDesign.CSA_S16_19.Member;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_19.DesignCode
{
    /// <summary>
    /// Represents the CSA_S16_19 factors (phi, beta, et al).
    /// </summary>
    public class CFactors19 : CFactors
    {/// <summary>
     /// Значение коэффициента условий работы конструкции
     /// </summary>
        public override double GetPhiStructuralSteel()
        {
            // Resistance factor phi for structural steel.
            return 0.90;
        }
        /// <summary>
        /// Separate ultimate factor phi_u, so each check can use its own factor.
        /// </summary>
        public override double GetUltimatePhiStructuralSteel()
        {
            return 0.75;
        }
    }
}
