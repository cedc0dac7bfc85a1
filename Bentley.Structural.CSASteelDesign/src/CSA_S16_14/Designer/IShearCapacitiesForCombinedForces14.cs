/*
 * Exposes one read-only shear capacity, Vrt, that is visible only inside this assembly.
 */
using Bentley.Structural.SteelDesign;
namespace Bentley.Structural.CSASteelDesign.CSA_S16_14.Designer
{
    internal interface IShearCapacitiesForCombinedForces14
    {
        CCapacity Vrt { get; }
    }
}
