/*
 * Concentrated or uniform torque; member criteria pair it with a concentrated torque position.
 */
namespace Bentley.Structural.CSASteelDesign.CSA_S16_09.Member
{
  public enum ETorqueType
  {
    Concentrated,
    Uniform
  }
}
