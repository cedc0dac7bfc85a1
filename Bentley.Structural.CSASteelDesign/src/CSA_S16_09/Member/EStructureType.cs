/*
 * General structure or truss; General is the zero value and therefore the default.
 */
namespace Bentley.Structural.CSASteelDesign.CSA_S16_09.Member
{
  public enum EStructureType
  {
    General,
    Truss
  }
}
