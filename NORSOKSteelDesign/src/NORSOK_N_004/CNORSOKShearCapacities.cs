/*
 * Shear capacity group that the base class sizes for ForceCount forces with two lists. Slot 0
 * holds plain shear capacity and slot 1 holds torsional shear capacity, both fetched through the
 * base indexer.
 */
using SteelDesignLibrary;

namespace NORSOK_N_004
{
    class CNORSOKShearCapacities : CCapacities, INORSOKShearCapacities
    {
        private const int SHEAR_CAPACITY = 0;
        private const int SHEAR_TORSIONSHEAR_CAPACITY = 1;

        private const int SHEAR_CAPACITY_COUNT = 2;

        public CNORSOKShearCapacities(int ForceCount) : base(ForceCount, SHEAR_CAPACITY_COUNT) { }

        public ICapacityList ShearCapacity => this[SHEAR_CAPACITY];

        public ICapacityList TorsionShearCapacity => this[SHEAR_TORSIONSHEAR_CAPACITY];

    }
}
