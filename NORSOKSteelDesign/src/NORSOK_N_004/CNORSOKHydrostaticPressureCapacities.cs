/*
 * Holds the one per-force capacity list of the hoop stress check under hydrostatic pressure, at
 * index 0 of a base table built from ForceCount and a count of one.
 */
using SteelDesignLibrary;

namespace NORSOK_N_004
{
    /// <summary>
    /// Hoop stress under hydrostatic pressure, 6.3.6.
    /// </summary>
    class CNORSOKHydrostaticPressureCapacities : CCapacities, INORSOKHydrostaticPressureCapacities
    {
        private const int HYDROSTATIC_CAPACITY = 0;
        private const int CAPACITY_COUNT = 1;

        public CNORSOKHydrostaticPressureCapacities(int ForceCount) : base(ForceCount, CAPACITY_COUNT) { }

        public ICapacityList HydrostaticCapacity => this[HYDROSTATIC_CAPACITY];
    }
}
