/*
 * Extends ICapacities with the read-only bending capacity lists Mdr and Mdt.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Results
{
    public interface IBendingCapacities07LSD : ICapacities
    {
        CCapacityList Mdr { get; }

        CCapacityList Mdt { get; }
    }
}
