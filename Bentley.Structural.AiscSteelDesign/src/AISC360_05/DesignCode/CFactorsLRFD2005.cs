/*
 * Holds the fixed load-and-resistance factors. Each getter returns a constant, and ApplyFactor
 * returns its argument unchanged, where the ASD set takes the reciprocal.
 */
namespace Bentley.Structural.AiscSteelDesign.AISC360_05.DesignCode
{
   internal class CFactorsLRFD2005 : CFactors
   {
      #region CFactors Members

      /// <summary>
      /// Example: ApplyFactor(0.9) returns 0.9, which is used directly as the multiplier. The ASD
      /// set would turn 1.67 into about 0.599 instead.
      /// </summary>
      public override double ApplyFactor(double Factor)
      {
         return Factor;
      }

      public override double GetAlphaAdjustmentFactor()
      {
         return 1.00;
      }

      public override double GetPhiOmegaTensileYielding()
      {
         return 0.9;
      }

      public override double GetPhiOmegaTensileRupture()
      {
         return 0.75;
      }

      public override double GetPhiOmegaCompression()
      {
         return 0.9;
      }

      public override double GetPhiOmegaFlexure()
      {
         return 0.9;
      }

      public override double GetPhiOmegaShear()
      {
         return 0.9;
      }

      /// <summary>
      /// This factor, the Cb factor and the expected-flexural-strength factor are all 1.00 here, so
      /// they leave a strength unchanged under this method.
      /// </summary>
      public override double GetPhiOmegaShearForG21a()
      {
         return 1.00;
      }

      public override double GetPhiOmegaTorsion()
      {
         return 0.9;
      }

      public override double GetPhiOmegaCb()
      {
         return 1.00;
      }

      public override double GetPhiOmegaExpectedFlexuralStrength()
      {
         return 1.00;
      }

      #endregion
   }
}
