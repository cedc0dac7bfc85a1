/*
 * Exposes a single read-only tension capacity that is visible only within this assembly.
 */
using Bentley.Structural.SteelDesign;
namespace Bentley.Structural.CSASteelDesign.CSA_S16_14.Designer
{
    internal interface IAxialTensionCapacitiesForCombinedForces14
    {
        CCapacity Tr { get; }
    }
}
