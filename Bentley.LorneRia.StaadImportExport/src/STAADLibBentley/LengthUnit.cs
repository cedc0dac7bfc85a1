/*
 * Length units cross the COM interface as ints, from In = 0 through mil = 9, so reordering the
 * members changes those values.
 */
using System.Runtime.InteropServices;

namespace STAADLibBentley
{
    [TypeIdentifier("e1ec7138-ba17-42b7-b1e8-14ef8a5b17c4", "STAADLibBentley.LengthUnit")]
    public enum LengthUnit
    {
        In,
        Ft,
        foot,
        Cm,
        M,
        Mm,
        Dm,
        Km,
        Yd,
        mil,
    }

}
