/*
 * Internal contract with one allowable tension stress as a single CCapacity, not the public
 * CCapacityList form.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.Designers
{
    internal interface ICombinedForcesAxialTensionCapacities07WSD
    {
      CCapacity AllowTenStress { get; }
    }
}
