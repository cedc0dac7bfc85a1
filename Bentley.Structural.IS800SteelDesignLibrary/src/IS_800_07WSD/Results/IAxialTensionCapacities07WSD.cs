/*
 * Extends ICapacities with allowable tensile stress lists for yielding, rupture and block shear,
 * plus a slenderness capacity list.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.Results
{
    public interface IAxialTensionCapacities07WSD : ICapacities
    {
        CCapacityList AllowTensileStressYielding { get; }

        CCapacityList AllowTensileStressRupture { get; }

        CCapacityList AllowTensileStressBlockShear { get; }

        CCapacityList allowTensionSlenderness { get; }
    }
}
