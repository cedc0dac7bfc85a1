/*
 * Adds tension capacity lists for yielding and for rupture to the shared capacities contract.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_19.Results
{
    public interface IAxialTensionCapacities19 : ICapacities
    {
        CCapacityList TrYielding { get; }
        CCapacityList TrRupture { get; }
    }
}
