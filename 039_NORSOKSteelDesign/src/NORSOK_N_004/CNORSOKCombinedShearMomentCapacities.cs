using SteelDesignLibrary;

namespace NORSOK_N_004
{
    /// <summary>
    /// Combined shear and bending. No check of this part fills it, so Critical stays null.
    /// </summary>
    class CNORSOKCombinedShearMomentCapacities : CCapacities, INORSOKCombinedShearMomentCapacities
    {
        private const int CAPACITY_COUNT = 0;

        public CNORSOKCombinedShearMomentCapacities(int ForceCount) : base(ForceCount, CAPACITY_COUNT) { }
    }
}
