/*
 * Supplies the 2012 LRFD factor set; it refers back to the 2007 LRFD factors and uses each factor
 * unchanged.
 */
using Bentley.Structural.AISISteelDesign.AISI2007.DesignCode;

namespace Bentley.Structural.AISISteelDesign.AISI2012.DesignCode
{
    internal class FactorsLRFD2012 : NewFactors
    {
        #region Methods
        protected override Factors CreatePastFactors() => new FactorsLRFD2007();

        public override double ApplyFactor(double factor) => factor;

        /// <summary>
        /// Returns 0.90 whether or not the flange is stiffened.
        /// </summary>
        public override double GetPhiOmegaBendingSectionStrength(bool IsFlangeStiffened) =>
            0.90;
        #endregion
    }
}
