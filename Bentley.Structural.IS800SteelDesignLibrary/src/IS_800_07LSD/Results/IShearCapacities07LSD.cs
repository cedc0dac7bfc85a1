/*
 * Extends ICapacities with the two read-only shear capacity lists Vdt and Vdr.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Results
{
    public interface IShearCapacities07LSD : ICapacities
    {
        CCapacityList Vdt { get; }
        CCapacityList Vdr { get; }
    }
}
