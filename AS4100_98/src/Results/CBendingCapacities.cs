/*
 * Holds the three bending capacity lists, PhiMbr, PhiMsr and PhiMst, in slots 0 to 2 of storage
 * sized for ForceCount forces.
 */
using ASSteelDesignLibrary;
using SteelDesignLibrary;

namespace AS4100_98
{
    /// <summary>
    /// Bending, section 5.
    /// </summary>
    internal class CBendingCapacities : CCapacities, IBendingCapacities
    {
        private const int PHI_MBR = 0;
        private const int PHI_MSR = 1;
        private const int PHI_MST = 2;
        /// <summary>
        /// Must be one more than the highest index, or the last property reads outside the storage.
        /// </summary>
        private const int CAPACITY_COUNT = 3;

        public CBendingCapacities(int ForceCount) : base(ForceCount, CAPACITY_COUNT)
        {
        }

        public ICapacityList PhiMbr
        {
            get { return this[PHI_MBR]; }
        }

        public ICapacityList PhiMsr
        {
            get { return this[PHI_MSR]; }
        }

        public ICapacityList PhiMst
        {
            get { return this[PHI_MST]; }
        }
    }
}
