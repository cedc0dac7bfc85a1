/*
 * Section symmetry level, internal to this assembly; DoublySymmetric is value 0.
 */
namespace Bentley.Structural.CSASteelDesign.CSA_S16_19.Member
{
    /// <summary>
    /// ESymmetry
    /// </summary>
    internal enum ESymmetry
    {
        DoublySymmetric,
        SinglySymmetric,
        UnSymmetric
    }
}
