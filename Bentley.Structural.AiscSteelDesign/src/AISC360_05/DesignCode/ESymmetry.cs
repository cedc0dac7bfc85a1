/*
 * Classifies a section as doubly symmetric, singly symmetric or unsymmetric.
 */
namespace Bentley.Structural.AiscSteelDesign.AISC360_05.DesignCode
{
    public enum ESymmetry
    {
        DoublySymmetric,
        SinglySymmetric,
        UnSymmetric
    }
}
