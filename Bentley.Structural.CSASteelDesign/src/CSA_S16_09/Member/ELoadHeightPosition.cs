/*
 * Load height at the shear centre or top flange; ShearCenter is the default.
 */
namespace Bentley.Structural.CSASteelDesign.CSA_S16_09.Member
{
  public enum ELoadHeightPosition
  {
    ShearCenter,
    TopFlange
  }
}
