/*
 * Extends ICapacities with two read-only lists, one for yielding and one for rupture.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_14.Results
{
    public interface IAxialTensionCapacities14 : ICapacities
    {
        CCapacityList TrYielding { get; }
        CCapacityList TrRupture { get; }
    }
}
