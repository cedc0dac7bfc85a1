/*
 * Stores five combined-action intermediate-result slots in the CIntermediateResults base, sized by
 * ForceCount and COMBINED_ACTION_COUNT. Each getter returns the base indexer's list at its slot
 * constant, and the r getters read the X-suffixed constants.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Str.NzsSteelDesign.NZS3404_97.Results
{
    internal class CCombinedActionIntermediateResults97 : CIntermediateResults, ICombinedActionIntermediateResults97
    {
        #region Constants
        /// <summary>
        /// The constant is spelled PHINOZ while its getter is PhiNos, and both refer to slot 0.
        /// </summary>
        private const int COMBINED_ACTION_PHINOZ = 0;
        private const int COMBINED_ACTION_PHIMCX = 1;
        private const int COMBINED_ACTION_PHIMTX = 2;
        private const int COMBINED_ACTION_ALPHABC = 3;
        private const int COMBINED_ACTION_GAMMA = 4;
        private const int COMBINED_ACTION_COUNT = 5;
        #endregion
        public CCombinedActionIntermediateResults97(int ForceCount)
            : base(ForceCount, COMBINED_ACTION_COUNT)
        {
        }

        public CIntermediateResultList PhiNos
        {
            get
            {
                return this[COMBINED_ACTION_PHINOZ];
            }
        }

        /// <summary>
        /// Gamma reads the last slot, 4, although it is listed second. PhiMcr, PhiMtr and Alphabc
        /// read slots 1, 2 and 3.
        /// </summary>
        public CIntermediateResultList Gamma
        {
            get
            {
                return this[COMBINED_ACTION_GAMMA];
            }
        }

        public CIntermediateResultList PhiMcr
        {
            get
            {
                return this[COMBINED_ACTION_PHIMCX];
            }
        }

        public CIntermediateResultList PhiMtr
        {
            get
            {
                return this[COMBINED_ACTION_PHIMTX];
            }
        }

        public CIntermediateResultList Alphabc
        {
            get
            {
                return this[COMBINED_ACTION_ALPHABC];
            }
        }
    }
}
