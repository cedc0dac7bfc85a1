/*
 * Holds the fixed allowable-strength factors. Each getter returns a constant, and ApplyFactor
 * turns a factor into a strength multiplier by taking its reciprocal.
 */
namespace Bentley.Structural.AiscSteelDesign.AISC360_05.DesignCode
{
   internal class CFactorsASD2005 : CFactors
   {
      #region CFactors Members

      /// <summary>
      /// Example: ApplyFactor(1.67) returns about 0.599, so a nominal strength is in effect divided
      /// by 1.67. A factor of zero gives infinity, not an exception.
      /// </summary>
      public override double ApplyFactor(double Factor)
      {
         return 1 / Factor;
      }

      public override double GetAlphaAdjustmentFactor()
      {
         return 0.625;
      }

      public override double GetPhiOmegaTensileYielding()
      {
         return 1.67;
      }

      public override double GetPhiOmegaTensileRupture()
      {
         return 2.00;
      }

      public override double GetPhiOmegaCompression()
      {
         return 1.67;
      }

      public override double GetPhiOmegaFlexure()
      {
         return 1.67;
      }

      public override double GetPhiOmegaShear()
      {
         return 1.67;
      }

      public override double GetPhiOmegaShearForG21a()
      {
         return 1.50;
      }

      public override double GetPhiOmegaTorsion()
      {
         return 1.67;
      }

      public override double GetPhiOmegaCb()
      {
         return 1.50;
      }

      public override double GetPhiOmegaExpectedFlexuralStrength()
      {
         return 1.50;
      }

      #endregion
   }
}
