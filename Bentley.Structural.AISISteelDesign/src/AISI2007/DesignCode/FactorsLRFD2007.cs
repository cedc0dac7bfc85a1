/*
 * Supplies LRFD factors and names the 2004 LRFD set as its past factors. It looks up the
 * hat-section web-crippling factor from flange support, load case and R/t.
 */
using Bentley.Structural.AISISteelDesign.AISI2004.Member;

namespace Bentley.Structural.AISISteelDesign.AISI2007.DesignCode
{
  internal class FactorsLRFD2007 : NewFactors
  {
    public FactorsLRFD2007()
    {
    }

    protected override Bentley.Structural.AISISteelDesign.Factors CreatePastFactors() => (Bentley.Structural.AISISteelDesign.Factors) new Bentley.Structural.AISISteelDesign.AISI2004.DesignCode.FactorsLRFD2004();

    /// <summary>
    /// The factor is used as is, while the ASD class returns its reciprocal.
    /// </summary>
    public override double ApplyFactor(double factor) => factor;

    public override double GetPhiOmegaWebCripplingHatSection(
      EFlangeSupportCondition FlangeSupportCondition,
      EFlangeStiffenessCondition FlangeStiffnessCondition,
      EWebCripplingLoadingCondition WebCripplingLoadingCondition,
      double R,
      double t)
    {
      // For example, R = 0.25 and t = 0.05 give R/t = 5. With any support other than Unfastened,
      // EOF returns 0.75. Under Unfastened, EOF exceeds its limit of 4 and returns 0.0.
      switch (FlangeSupportCondition)
      {
        case EFlangeSupportCondition.Unfastened:
          switch (WebCripplingLoadingCondition)
          {
            case EWebCripplingLoadingCondition.EOF:
              if (R / t <= 4.0)
                return 0.75;
              break;
            case EWebCripplingLoadingCondition.IOF:
              if (R / t <= 4.0)
                return 0.85;
              break;
          }
          break;
        default:
          switch (WebCripplingLoadingCondition)
          {
            case EWebCripplingLoadingCondition.EOF:
              if (R / t <= 5.0)
                return 0.75;
              break;
            // When flanges are not Unfastened, IOF, ETF and ITF share phi 0.85 and an R/t
            // limit of 10.
            case EWebCripplingLoadingCondition.IOF:
            case EWebCripplingLoadingCondition.ETF:
            case EWebCripplingLoadingCondition.ITF:
              if (R / t <= 10.0)
                return 0.85;
              break;
          }
          break;
      }
      // A t of zero makes R/t infinite or NaN, so every comparison fails and 0.0 is returned.
      return 0.0;
    }
  }
}
