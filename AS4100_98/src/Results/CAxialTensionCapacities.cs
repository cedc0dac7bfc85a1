/*
 * Holds the single tension capacity list in slot 0 of storage sized for ForceCount forces.
 */
using ASSteelDesignLibrary;
using SteelDesignLibrary;

namespace AS4100_98
{
    /// <summary>
    /// Axial tension, section 7.
    /// </summary>
    internal class CAxialTensionCapacities : CCapacities, IAxialTensionCapacities
    {
        private const int PHI_NT = 0;
        private const int CAPACITY_COUNT = 1;

        public CAxialTensionCapacities(int ForceCount) : base(ForceCount, CAPACITY_COUNT)
        {
        }

        public ICapacityList PhiNt
        {
            get { return this[PHI_NT]; }
        }
    }
}
