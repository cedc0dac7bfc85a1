/*
 * Balanced = 0 is what an unset value reads as; UnBalanced = 1.
 */
using System.Runtime.InteropServices;

namespace STAADLibBentley
{
    [TypeIdentifier("e1ec7138-ba17-42b7-b1e8-14ef8a5b17c4", "STAADLibBentley.RoofCondition")]
    public enum RoofCondition
    {
        Balanced,
        UnBalanced,
    }

}
