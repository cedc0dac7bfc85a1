/*
 * Holds three bending capacity slots in the CCapacities base, sized by ForceCount and
 * BENDING_COUNT. Each getter returns the base indexer's CCapacityList for one slot constant.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Str.NzsSteelDesign.NZS3404_97.Results
{
    internal class CBendingCapacities97 : CCapacities, IBendingCapacities97, ICapacities
    {
        #region Constants
        private const int BENDING_PHIMSX = 0;
        private const int BENDING_PHIMBX = 1;
        private const int BENDING_PHIMSY = 2;
        /// <summary>
        /// One past the highest index, 2 + 1, and passed to the base as the slot count.
        /// </summary>
        private const int BENDING_COUNT = 3;
        #endregion
        public CBendingCapacities97(int ForceCount)
            : base(ForceCount, BENDING_COUNT)
        {
        }

        /// <summary>
        /// PhiMbr reads slot 0, PhiMsr reads slot 1 and PhiMst reads slot 2.
        /// </summary>
        public CCapacityList PhiMbr
        {
            get
            {
                return this[BENDING_PHIMSX];
            }
        }

        public CCapacityList PhiMsr
        {
            get
            {
                return this[BENDING_PHIMBX];
            }
        }

        public CCapacityList PhiMst
        {
            get
            {
                return this[BENDING_PHIMSY];
            }
        }
    }
}
