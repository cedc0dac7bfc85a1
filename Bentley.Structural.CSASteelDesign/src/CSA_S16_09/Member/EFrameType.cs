/*
 * Braced or unbraced frame; member criteria hold one value per axis.
 */
namespace Bentley.Structural.CSASteelDesign.CSA_S16_09.Member
{
  public enum EFrameType
  {
    Unbraced,
    Braced
  }
}
