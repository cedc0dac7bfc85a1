using SteelDesignLibrary;

namespace NORSOK_N_004
{
    /// <summary>
    /// Combined beam shear and bending moment, 6.3.8.3.
    /// </summary>
    class CNORSOKCombinedShearMomentCapacities : CCapacities, INORSOKCombinedShearMomentCapacities
    {
        /// <summary>
        /// Slot index. CAPACITY_COUNT must stay one more than the highest index used.
        /// </summary>
        private const int COMBINED_SHEAR_AND_BENDING = 0;
        private const int CAPACITY_COUNT = 1;

        public CNORSOKCombinedShearMomentCapacities(int ForceCount) : base(ForceCount, CAPACITY_COUNT) { }

        public ICapacityList CombinedShearAndBending => this[COMBINED_SHEAR_AND_BENDING];
    }
}
