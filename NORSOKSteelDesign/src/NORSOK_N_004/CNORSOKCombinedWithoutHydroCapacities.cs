/*
 * Holds the one per-force capacity list of the combined axial force and bending check without
 * hydrostatic pressure, at index 0 of a base table built from ForceCount and a count of one.
 */
using SteelDesignLibrary;

namespace NORSOK_N_004
{
    /// <summary>
    /// Combined axial force and bending without hydrostatic pressure, 6.3.8.
    /// </summary>
    class CNORSOKCombinedWithoutHydroCapacities : CCapacities, INORSOKCombinedWithoutHydroCapacities
    {
        private const int COMBINED_AXIAL_AND_BENDING = 0;
        private const int CAPACITY_COUNT = 1;

        public CNORSOKCombinedWithoutHydroCapacities(int ForceCount) : base(ForceCount, CAPACITY_COUNT) { }

        public ICapacityList CombinedAxialAndBending => this[COMBINED_AXIAL_AND_BENDING];
    }
}
