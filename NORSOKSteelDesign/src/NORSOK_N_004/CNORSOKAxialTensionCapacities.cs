/*
 * Holds the single axial tensile capacity list of 6.3.2, sized by the force count, into which the
 * tension designer writes each force's result by index.
 */
using SteelDesignLibrary;

namespace NORSOK_N_004
{
    /// <summary>
    /// Axial tension, 6.3.2.
    /// </summary>
    class CNORSOKAxialTensionCapacities : CCapacities, INORSOKAxialTensionCapacities
    {
        private const int AXIAL_TENSILE_CAPACITY = 0;
        private const int CAPACITY_COUNT = 1;

        public CNORSOKAxialTensionCapacities(int ForceCount) : base(ForceCount, CAPACITY_COUNT) { }

        public ICapacityList AxialTensileCapacity => this[AXIAL_TENSILE_CAPACITY];
    }
}
