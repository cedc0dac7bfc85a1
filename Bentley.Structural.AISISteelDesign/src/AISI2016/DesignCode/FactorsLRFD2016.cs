/*
 * Supplies the 2016 LRFD factors, names the 2012 LRFD set as its past factors, and applies each
 * factor unchanged.
 */
using Bentley.Structural.AISISteelDesign.AISI2012.DesignCode;

namespace Bentley.Structural.AISISteelDesign.AISI2016.DesignCode
{
    internal class FactorsLRFD2016 : NewFactors
    {
        protected override Factors CreatePastFactors()
        {
            return new FactorsLRFD2012();
        }

        public override double ApplyFactor(double factor)
        {
            return factor;
        }
    }
}
