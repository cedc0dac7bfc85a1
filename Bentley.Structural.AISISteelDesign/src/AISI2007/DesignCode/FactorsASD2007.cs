namespace Bentley.Structural.AISISteelDesign.AISI2007.DesignCode
{
  /// <summary>
  /// ASD factor set for the 2007 edition. CreatePastFactors pairs it with FactorsASD2004 as the
  /// earlier edition's set.
  /// </summary>
  internal class FactorsASD2007 : NewFactors
  {
    public FactorsASD2007()
    {
    }

    protected override Bentley.Structural.AISISteelDesign.Factors CreatePastFactors() => (Bentley.Structural.AISISteelDesign.Factors) new Bentley.Structural.AISISteelDesign.AISI2004.DesignCode.FactorsASD2004();

    /// <summary>
    /// ASD divides nominal strength by Omega, so the factor is returned as its reciprocal. For
    /// example, Omega 2.0 gives 0.5. A factor of 0.0 gives positive infinity under double division.
    /// </summary>
    public override double ApplyFactor(double Factor) => 1.0 / Factor;

    public override double GetPhiOmegaWebCripplingHatSection(
      Bentley.Structural.AISISteelDesign.AISI2004.Member.EFlangeSupportCondition FlangeSupportCondition,
      Bentley.Structural.AISISteelDesign.AISI2004.Member.EFlangeStiffenessCondition FlangeStiffnessCondition,
      Bentley.Structural.AISISteelDesign.AISI2004.Member.EWebCripplingLoadingCondition WebCripplingLoadingCondition,
      double R,
      double t)
    {
      // Omega for hat-section web crippling depends on flange support, load case and the R/t
      // ratio. For example, R = 0.1875 and t = 0.06 give R/t = 3.125, which is within the limit of
      // 4, so EOF under Unfastened returns 2.0.
      switch (FlangeSupportCondition)
      {
        case Bentley.Structural.AISISteelDesign.AISI2004.Member.EFlangeSupportCondition.Unfastened:
          switch (WebCripplingLoadingCondition)
          {
            case Bentley.Structural.AISISteelDesign.AISI2004.Member.EWebCripplingLoadingCondition.EOF:
              if (R / t <= 4.0)
                return 2.0;
              break;
            case Bentley.Structural.AISISteelDesign.AISI2004.Member.EWebCripplingLoadingCondition.IOF:
              if (R / t <= 4.0)
                return 1.8;
              break;
          }
          break;
        default:
          switch (WebCripplingLoadingCondition)
          {
            case Bentley.Structural.AISISteelDesign.AISI2004.Member.EWebCripplingLoadingCondition.EOF:
              if (R / t <= 5.0)
                return 2.0;
              break;
            case Bentley.Structural.AISISteelDesign.AISI2004.Member.EWebCripplingLoadingCondition.IOF:
              if (R / t <= 10.0)
                return 1.8;
              break;
            case Bentley.Structural.AISISteelDesign.AISI2004.Member.EWebCripplingLoadingCondition.ETF:
              if (R / t <= 10.0)
                return 1.75;
              break;
            case Bentley.Structural.AISISteelDesign.AISI2004.Member.EWebCripplingLoadingCondition.ITF:
              if (R / t <= 10.0)
                return 1.8;
              break;
          }
          break;
      }
      // 0.0 means there is no factor for this case. Either R/t is above the limit, or the load
      // case has no entry, as with ETF and ITF under Unfastened.
      return 0.0;
    }
  }
}
