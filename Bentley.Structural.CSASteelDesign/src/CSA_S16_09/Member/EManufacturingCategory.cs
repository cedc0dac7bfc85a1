/*
 * Two manufacturing categories; ClassC is the zero value and therefore the default.
 */
namespace Bentley.Structural.CSASteelDesign.CSA_S16_09.Member
{
  public enum EManufacturingCategory
  {
    ClassC,
    ClassH
  }
}
