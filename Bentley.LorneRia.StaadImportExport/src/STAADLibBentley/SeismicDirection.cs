/*
 * Directions start at EQX = 1, then EQY = 2 and EQZ = 3, so the default value 0 names no
 * direction.
 */
using System.Runtime.InteropServices;

namespace STAADLibBentley
{
    [TypeIdentifier("e1ec7138-ba17-42b7-b1e8-14ef8a5b17c4", "STAADLibBentley.SeismicDirection")]
    public enum SeismicDirection
    {
        EQX = 1,
        EQY,
        EQZ,
    }

}
