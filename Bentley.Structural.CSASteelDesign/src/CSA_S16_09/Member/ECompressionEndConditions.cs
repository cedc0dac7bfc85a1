/*
 * Four end-restraint pairs, which member criteria set separately for each axis.
 */
namespace Bentley.Structural.CSASteelDesign.CSA_S16_09.Member
{
  public enum ECompressionEndConditions
  {
    Fixed_Fixed,
    Fixed_Pin,
    Pin_Pin,
    Fixed_Free
  }
}
