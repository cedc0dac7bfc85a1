/*
 * Names the nine capacity lists of the combined-action check as fixed slots in storage sized for
 * ForceCount forces. Each property returns its slot.
 */
using ASSteelDesignLibrary;
using SteelDesignLibrary;

namespace AS4100_98
{
    /// <summary>
    /// Combined actions, section 8.
    /// </summary>
    internal class CCombinedActionCapacities : CCapacities, ICombinedActionCapacities
    {
        /// <summary>
        /// Slots 0 to 2 are section checks: PhiMrr and PhiMrt for the two suffixed axes, then the
        /// biaxial section check.
        /// </summary>
        private const int PHI_MRR = 0;
        private const int PHI_MRT = 1;
        private const int BIAXIAL_BENDING_SECTION = 2;
        /// <summary>
        /// Slots 3 to 8 are member checks. PhiMor and the biaxial member check each have separate
        /// tension and compression lists.
        /// </summary>
        private const int PHI_MIR = 3;
        private const int PHI_MIT = 4;
        private const int PHI_MOR_COMPRESSION = 5;
        private const int PHI_MOR_TENSION = 6;
        private const int BIAXIAL_BENDING_MEMBER_TENSION = 7;
        private const int BIAXIAL_BENDING_MEMBER_COMPRESSION = 8;
        /// <summary>
        /// Must be one more than the highest index. A new capacity needs a new constant and a
        /// larger count.
        /// </summary>
        private const int CAPACITY_COUNT = 9;

        public CCombinedActionCapacities(int ForceCount) : base(ForceCount, CAPACITY_COUNT)
        {
        }

        public ICapacityList PhiMrr
        {
            get { return this[PHI_MRR]; }
        }

        public ICapacityList PhiMrt
        {
            get { return this[PHI_MRT]; }
        }

        public ICapacityList BiaxialBendingSection
        {
            get { return this[BIAXIAL_BENDING_SECTION]; }
        }

        public ICapacityList PhiMir
        {
            get { return this[PHI_MIR]; }
        }

        public ICapacityList PhiMit
        {
            get { return this[PHI_MIT]; }
        }

        public ICapacityList PhiMorCompression
        {
            get { return this[PHI_MOR_COMPRESSION]; }
        }

        public ICapacityList PhiMorTension
        {
            get { return this[PHI_MOR_TENSION]; }
        }

        public ICapacityList BiaxialBendingMemberTension
        {
            get { return this[BIAXIAL_BENDING_MEMBER_TENSION]; }
        }

        public ICapacityList BiaxialBendingMemberCompression
        {
            get { return this[BIAXIAL_BENDING_MEMBER_COMPRESSION]; }
        }
    }
}
