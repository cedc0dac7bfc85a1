/*
 * Holds three capacity lists for the compression check in slots 0 to 2 of base storage sized for
 * ForceCount forces. Each property returns its own slot.
 */
using ASSteelDesignLibrary;
using SteelDesignLibrary;

namespace AS4100_98
{
    /// <summary>
    /// Axial compression, section 6.
    /// </summary>
    internal class CAxialCompressionCapacities : CCapacities, IAxialCompressionCapacities
    {
        private const int PHI_NS = 0;
        private const int PHI_NCR = 1;
        private const int PHI_NCT = 2;
        /// <summary>
        /// Must be one more than the highest index. A new capacity needs a new constant and a
        /// larger count.
        /// </summary>
        private const int CAPACITY_COUNT = 3;

        public CAxialCompressionCapacities(int ForceCount) : base(ForceCount, CAPACITY_COUNT)
        {
        }

        public ICapacityList PhiNs
        {
            get { return this[PHI_NS]; }
        }

        public ICapacityList PhiNcr
        {
            get { return this[PHI_NCR]; }
        }

        public ICapacityList PhiNct
        {
            get { return this[PHI_NCT]; }
        }
    }
}
