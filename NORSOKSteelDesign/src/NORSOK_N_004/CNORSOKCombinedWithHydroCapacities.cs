/*
 * Holds the single interaction result list of the 6.3.9 check of axial force and bending with
 * hydrostatic pressure, sized by the force count, with each force's result at its index.
 */
using SteelDesignLibrary;

namespace NORSOK_N_004
{
    /// <summary>
    /// Combined axial force and bending with hydrostatic pressure, 6.3.9.
    /// </summary>
    class CNORSOKCombinedWithHydroCapacities : CCapacities, INORSOKCombinedWithHydroCapacities
    {
        private const int COMBINED_AXIAL_BENDING_WITH_HYDRO = 0;
        private const int CAPACITY_COUNT = 1;

        public CNORSOKCombinedWithHydroCapacities(int ForceCount) : base(ForceCount, CAPACITY_COUNT) { }

        public ICapacityList CombinedAxialBendingWithHydro => this[COMBINED_AXIAL_BENDING_WITH_HYDRO];
    }
}
