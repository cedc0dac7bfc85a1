/*
 * Fixes the two structural steel resistance factors for this edition: 0.9, and 0.75 for the
 * ultimate case.
 */
using Bentley.Structural.CSASteelDesign.CSA_S16_09.DesignCode;
using UnitConversions;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_14.DesignCode
{
    public class CFactors14 : CFactors
    {
        public override double GetPhiStructuralSteel()
        {
            return 0.9;
        }
        public override double GetUltimatePhiStructuralSteel()
        {
            return 0.75;
        }
    }
}
