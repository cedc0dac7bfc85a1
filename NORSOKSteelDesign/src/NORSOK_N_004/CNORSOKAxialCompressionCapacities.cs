/*
 * Holds the single axial compression capacity list of 6.3.3, sized by the force count, which the
 * compression designer fills at each force's index.
 */
using SteelDesignLibrary;

namespace NORSOK_N_004
{
    /// <summary>
    /// Axial compression, 6.3.3.
    /// </summary>
    class CNORSOKAxialCompressionCapacities : CCapacities, INORSOKAxialCompressionCapacities
    {
        private const int AXIAL_COMPRESSION_CAPACITY = 0;
        private const int CAPACITY_COUNT = 1;

        public CNORSOKAxialCompressionCapacities(int ForceCount) : base(ForceCount, CAPACITY_COUNT) { }

        public ICapacityList AxialCompressionCapacity => this[AXIAL_COMPRESSION_CAPACITY];
    }
}
