/*
 * Edge division choices take the explicit values 2 to 4. No member has the value 0, so
 * default(MeshEdgeDivMethod) matches no name.
 */
using System.Runtime.InteropServices;

namespace STAADLibBentley
{
    [TypeIdentifier("e1ec7138-ba17-42b7-b1e8-14ef8a5b17c4", "STAADLibBentley.MeshEdgeDivMethod")]
    public enum MeshEdgeDivMethod
    {
        NoDivision = 2,
        UserDefinedDivision = 3,
        DefaultDivision = 4,
    }

}
