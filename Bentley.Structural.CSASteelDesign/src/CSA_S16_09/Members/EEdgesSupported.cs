/*
 * Internal choice of whether one or both edges of an element are supported.
 */
namespace Bentley.Structural.CSASteelDesign.CSA_S16_09.Members
{
  internal enum EEdgesSupported
  {
    One,
    Both
  }
}
