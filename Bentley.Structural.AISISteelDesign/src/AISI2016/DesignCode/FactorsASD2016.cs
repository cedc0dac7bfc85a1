/*
 * Supplies the 2016 ASD factors, names the 2012 ASD set as its past factors, and applies each
 * factor as its reciprocal.
 */
using Bentley.Structural.AISISteelDesign.AISI2012.DesignCode;

namespace Bentley.Structural.AISISteelDesign.AISI2016.DesignCode
{
    internal class FactorsASD2016 : NewFactors
    {
        protected override Factors CreatePastFactors()
        {
            return new FactorsASD2012();
        }

        public override double ApplyFactor(double Factor)
        {
            // For example, 2.0 becomes 0.5; a factor of 0 gives positive infinity.
            return 1 / Factor;
        }
    }
}
