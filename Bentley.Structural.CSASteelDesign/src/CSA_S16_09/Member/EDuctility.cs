/*
 * Internal enum naming three ductility levels, visible only within this assembly.
 */
namespace Bentley.Structural.CSASteelDesign.CSA_S16_09.Member
{
  internal enum EDuctility
  {
    Ductile,
    Moderately,
    Limited
  }
}
