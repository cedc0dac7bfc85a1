/*
 * NewSTAADFile takes these values: stPLANE = 0, stFLOOR = 1, stTRUSS = 2, stSPACE = 3.
 */
using System.Runtime.InteropServices;

namespace STAADLibBentley
{
    [TypeIdentifier("e1ec7138-ba17-42b7-b1e8-14ef8a5b17c4", "STAADLibBentley.StructureType")]
    public enum StructureType
    {
        stPLANE,
        stFLOOR,
        stTRUSS,
        stSPACE,
    }

}
