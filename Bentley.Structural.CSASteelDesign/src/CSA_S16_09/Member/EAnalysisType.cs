/*
 * Two options that name first-order or second-order elastic analysis.
 */
namespace Bentley.Structural.CSASteelDesign.CSA_S16_09.Member
{
  public enum EAnalysisType
  {
    FirstOrderElastic,
    SecondOrderElastic
  }
}
