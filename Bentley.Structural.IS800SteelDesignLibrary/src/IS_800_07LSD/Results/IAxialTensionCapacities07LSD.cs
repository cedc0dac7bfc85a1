/*
 * Extends ICapacities with four read-only tension capacity lists, one of them a slenderness entry
 * held as a capacity.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Results
{
    public interface IAxialTensionCapacities07LSD : ICapacities
    {
        CCapacityList Tdg { get; }

        CCapacityList Tdn { get; }

        CCapacityList Tdb { get; }

        CCapacityList tensionSlenderness { get; }
    }
}
