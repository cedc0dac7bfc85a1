/*
 * Holds the single moment capacity list of 6.3.4, sized by the force count; the bending designer
 * writes each force's capacity at its index.
 */
using SteelDesignLibrary;

namespace NORSOK_N_004
{
    /// <summary>
    /// Bending, 6.3.4.
    /// </summary>
    class CNORSOKBendingCapacities : CCapacities, INORSOKBendingCapacities
    {
        private const int BENDING_CAPACITY = 0;
        private const int CAPACITY_COUNT = 1;

        public CNORSOKBendingCapacities(int ForceCount) : base(ForceCount, CAPACITY_COUNT) { }

        public ICapacityList BendingCapacity => this[BENDING_CAPACITY];
    }
}
