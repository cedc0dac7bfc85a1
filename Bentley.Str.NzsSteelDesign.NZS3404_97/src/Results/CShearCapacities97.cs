/*
 * Holds four shear capacity slots in the CCapacities base, created with ForceCount and
 * SHEAR_CAPACITIES_COUNT. Each getter returns the base indexer's CCapacityList for one slot, with
 * r getters reading X constants and t getters reading Y constants.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Str.NzsSteelDesign.NZS3404_97.Results
{
    internal class CShearCapacities97 : CCapacities, IShearCapacities97, ICapacities
    {
        #region Constants
        /// <summary>
        /// Slots 0 and 1 form one X/Y pair and 2 and 3 the second, read by PhiVvr, PhiVvt, PhiVvmr
        /// and PhiVvmt in that order.
        /// </summary>
        private const int SHEAR_CAPACITIES_PHIVVX = 0;
        private const int SHEAR_CAPACITIES_PHIVVY = 1;
        private const int SHEAR_CAPACITIES_PHIVVMX = 2;
        private const int SHEAR_CAPACITIES_PHIVVMY = 3;
        /// <summary>
        /// One past the highest index (3 + 1) and passed to the base as the slot count.
        /// </summary>
        private const int SHEAR_CAPACITIES_COUNT = 4;
        #endregion
        public CShearCapacities97(int ForceCount)
            : base(ForceCount, SHEAR_CAPACITIES_COUNT)
        {
        }

        public CCapacityList PhiVvr
        {
            get
            {
                return this[SHEAR_CAPACITIES_PHIVVX];
            }
        }

        public CCapacityList PhiVvt
        {
            get
            {
                return this[SHEAR_CAPACITIES_PHIVVY];
            }
        }

        public CCapacityList PhiVvmr
        {
            get
            {
                return this[SHEAR_CAPACITIES_PHIVVMX];
            }
        }

        public CCapacityList PhiVvmt
        {
            get
            {
                return this[SHEAR_CAPACITIES_PHIVVMY];
            }
        }
    }
}
