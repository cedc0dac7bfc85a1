/*
 * Names a staggered or aligned bolt and weld layout for built-up members.
 */
namespace Bentley.Structural.CSASteelDesign.CSA_S16_09.Member
{
  public enum EBoltsAndWeldsDistribution
  {
    Staggered,
    Aligned,
  }
}
