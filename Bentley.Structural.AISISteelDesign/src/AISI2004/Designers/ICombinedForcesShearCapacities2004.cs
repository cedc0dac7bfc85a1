/*
 * Exposes two shear capacities, PhiVnr and PhiVnt, as read-only CCapacity values; the interface
 * has no access modifier, so only its own assembly can see it.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AISISteelDesign.AISI2004.Designers
{
    interface ICombinedForcesShearCapacities2004
    {
        CCapacity PhiVnr { get; }
        CCapacity PhiVnt { get; }
    }
}
