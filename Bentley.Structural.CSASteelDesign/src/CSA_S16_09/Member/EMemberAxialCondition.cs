/*
 * Limits a member to tension or compression only; None is the default zero value.
 */
namespace Bentley.Structural.CSASteelDesign.CSA_S16_09.Member
{
  public enum EMemberAxialCondition
  {
    None,
    TensionOnly,
    CompressionOnly
  }
}
