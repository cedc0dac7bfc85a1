/*
 * Effective length factor source; None is the zero value, so it is the default.
 */
namespace Bentley.Structural.CSASteelDesign.CSA_S16_09.Member
{
  public enum EEffectiveLengthFactorValueType
  {
    None,
    Theoretical,
    Recommended
  }
}
