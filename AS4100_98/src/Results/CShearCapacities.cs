/*
 * Names the four slots of a CCapacities collection. Each property returns the ICapacityList that
 * the base indexer holds at its constant. The constructor hands the force count and CAPACITY_COUNT
 * to the base.
 */
using ASSteelDesignLibrary;
using SteelDesignLibrary;

namespace AS4100_98
{
    /// <summary>
    /// Shear, 5.11 and 5.12.
    /// </summary>
    internal class CShearCapacities : CCapacities, IShearCapacities
    {
        /// <summary>
        /// These are slots 0 to 3, and CAPACITY_COUNT is one past the last.
        /// </summary>
        private const int PHI_VVR = 0;
        private const int PHI_VVT = 1;
        private const int PHI_VVMR = 2;
        private const int PHI_VVMT = 3;
        private const int CAPACITY_COUNT = 4;

        public CShearCapacities(int ForceCount) : base(ForceCount, CAPACITY_COUNT)
        {
        }

        public ICapacityList PhiVvr
        {
            get { return this[PHI_VVR]; }
        }

        public ICapacityList PhiVvt
        {
            get { return this[PHI_VVT]; }
        }

        public ICapacityList PhiVvmr
        {
            get { return this[PHI_VVMR]; }
        }

        public ICapacityList PhiVvmt
        {
            get { return this[PHI_VVMT]; }
        }
    }
}
