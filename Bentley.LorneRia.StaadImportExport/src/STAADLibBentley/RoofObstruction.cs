/*
 * RoofObstruction_Default = 0 is what an unset value reads as; Obstructed = 1 and UnObstructed =
 * 2.
 */
using System.Runtime.InteropServices;

namespace STAADLibBentley
{
    [TypeIdentifier("e1ec7138-ba17-42b7-b1e8-14ef8a5b17c4", "STAADLibBentley.RoofObstruction")]
    public enum RoofObstruction
    {
        RoofObstruction_Default,
        Obstructed,
        UnObstructed,
    }

}
