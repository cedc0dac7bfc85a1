/*
 * UNDEFINED is 0, so an unset value reads as UNDEFINED; WALL = 1 and SLAB = 2 follow.
 */
using System.Runtime.InteropServices;

namespace STAADLibBentley
{
    [TypeIdentifier("e1ec7138-ba17-42b7-b1e8-14ef8a5b17c4", "STAADLibBentley.ParametricSurfaceType")]
    public enum ParametricSurfaceType
    {
        UNDEFINED,
        WALL,
        SLAB,
    }

}
