/*
 * Overrides the base resistance factors, returning 0.9 for structural steel and 0.75 for ultimate
 * checks.
 */
using Bentley.Structural.SteelDesign;


namespace Bentley.Structural.CSASteelDesign.CSA_S16_09.DesignCode
{
    public class CFactors09 : CFactors
    {
        public override double GetPhiStructuralSteel() { return 0.9; }

        public override double GetUltimatePhiStructuralSteel() { return 0.75; }
    }
}
