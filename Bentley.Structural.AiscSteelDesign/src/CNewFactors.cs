/*
 * Passes every factor lookup, and ApplyFactor itself, on to an earlier factor set that each
 * subclass creates through CreatePastFactors. A subclass therefore needs to override only the
 * factors that differ. Because CFactors properties call ApplyFactor on the result of each Get
 * method, an overridden Get value is still transformed by the earlier set's ApplyFactor. The
 * earlier set is created once, in the constructor, and kept for the life of the object.
 */
namespace Bentley.Structural.AiscSteelDesign
{
    internal abstract class CNewFactors : CFactors
    {
        #region Constructrors
        private readonly CFactors mPastFactors;

        /// <summary>
        /// This is called from the base constructor before the subclass constructor body runs, so
        /// it must not depend on state that the subclass constructor assigns.
        /// </summary>
        protected abstract CFactors CreatePastFactors();

        public CNewFactors() : base()
        {
            this.mPastFactors = this.CreatePastFactors();
        }
        #endregion

        #region Getter methods
        public override double ApplyFactor(double Factor)
        {
            // This object never transforms a factor itself; the earlier set's transformation is
            // used for every property.
            return mPastFactors.ApplyFactor(Factor);
        }

        public override double GetAlphaAdjustmentFactor()
        {
            return mPastFactors.GetAlphaAdjustmentFactor();
        }

        public override double GetPhiOmegaTensileYielding()
        {
            return mPastFactors.GetPhiOmegaTensileYielding();
        }

        public override double GetPhiOmegaTensileRupture()
        {
            return mPastFactors.GetPhiOmegaTensileRupture();
        }

        public override double GetPhiOmegaCompression()
        {
            return mPastFactors.GetPhiOmegaCompression();
        }

        public override double GetPhiOmegaFlexure()
        {
            return mPastFactors.GetPhiOmegaFlexure();
        }

        public override double GetPhiOmegaShear()
        {
            return mPastFactors.GetPhiOmegaShear();
        }

        public override double GetPhiOmegaShearForG21a()
        {
            return mPastFactors.GetPhiOmegaShearForG21a();
        }

        public override double GetPhiOmegaTorsion()
        {
            return mPastFactors.GetPhiOmegaTorsion();
        }

        public override double GetPhiOmegaCb()
        {
            return mPastFactors.GetPhiOmegaCb();
        }

        public override double GetPhiOmegaExpectedFlexuralStrength()
        {
            return mPastFactors.GetPhiOmegaExpectedFlexuralStrength();
        }
        #endregion
    }
}
