/*
 * Meshing methods are numbered basic = 0, Standard = 1 and Advanced = 2 when passed as ints.
 */
using System.Runtime.InteropServices;

namespace STAADLibBentley
{
    [TypeIdentifier("e1ec7138-ba17-42b7-b1e8-14ef8a5b17c4", "STAADLibBentley.MeshMethod")]
    public enum MeshMethod
    {
        basic,
        Standard,
        Advanced,
    }

}
