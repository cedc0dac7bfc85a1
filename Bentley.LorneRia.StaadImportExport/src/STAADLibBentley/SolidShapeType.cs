/*
 * Shapes run from ssPlateStrip = 1 through ssCable = 5. Zero has no member, so an unset value is
 * unnamed.
 */
using System.Runtime.InteropServices;

namespace STAADLibBentley
{
    [TypeIdentifier("e1ec7138-ba17-42b7-b1e8-14ef8a5b17c4", "STAADLibBentley.SolidShapeType")]
    public enum SolidShapeType
    {
        ssPlateStrip = 1,
        ssSolidRect,
        ssSolidRound,
        ssRod,
        ssCable,
    }

}
