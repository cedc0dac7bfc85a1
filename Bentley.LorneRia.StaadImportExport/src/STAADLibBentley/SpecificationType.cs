/*
 * Specification kinds are numbered by position from Release = 0 to Beta = 13. ElementRelease = 10
 * and ElementOffset = 11 are separate values from Release = 0 and Offset = 1.
 */
using System.Runtime.InteropServices;

namespace STAADLibBentley
{
    [TypeIdentifier("e1ec7138-ba17-42b7-b1e8-14ef8a5b17c4", "STAADLibBentley.SpecificationType")]
    public enum SpecificationType
    {
        Release,
        Offset,
        Truss,
        Inactive,
        Tension,
        Compression,
        IgnoreStiff,
        Cable,
        PlaneStress,
        IgnoreInplaneRotation,
        ElementRelease,
        ElementOffset,
        Joist,
        Beta,
    }

}
