/*
 * Supplies the 2012 ASD factor set; it refers back to the 2007 ASD factors and turns each factor
 * into its reciprocal.
 */
using Bentley.Structural.AISISteelDesign.AISI2007.DesignCode;

namespace Bentley.Structural.AISISteelDesign.AISI2012.DesignCode
{
    internal class FactorsASD2012 : NewFactors
    {
        #region Methods
        protected override Factors CreatePastFactors() => new FactorsASD2007();

        /// <summary>
        /// For example, 1.67 becomes about 0.599, and a zero factor gives positive infinity rather
        /// than an exception.
        /// </summary>
        public override double ApplyFactor(double Factor) => 1.0 / Factor;

        public override double GetPhiOmegaBendingSectionStrength(bool IsFlangeStiffened) => base.GetPhiOmegaBendingSectionStrength(IsFlangeStiffened);
        #endregion
    }
}
