/*
 * Load combination kinds cross COM as ints: NORMAL = 0, SRSSS = 1, ABS = 2.
 */
using System.Runtime.InteropServices;

namespace STAADLibBentley
{
    [TypeIdentifier("e1ec7138-ba17-42b7-b1e8-14ef8a5b17c4", "STAADLibBentley.LoadCombType")]
    public enum LoadCombType
    {
        NORMAL,
        SRSSS,
        ABS,
    }

}
