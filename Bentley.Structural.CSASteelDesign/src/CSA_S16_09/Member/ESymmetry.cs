/*
 * Internal enum for doubly, singly or unsymmetric sections; DoublySymmetric is the default.
 */
namespace Bentley.Structural.CSASteelDesign.CSA_S16_09.Member
{
  internal enum ESymmetry
  {
    DoublySymmetric,
    SinglySymmetric,
    UnSymmetric
  }
}
