/*
 * Holds nine combined-action capacity slots in the CCapacities base, created with ForceCount and
 * COMBINED_ACTION_COUNT. Each getter returns the base indexer's CCapacityList at one fixed slot
 * constant, with r getters mapped to X-suffixed constants and t getters to Y-suffixed ones. The
 * getters are not listed in slot order, so the constant, not where a property sits, decides which
 * list it returns.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Str.NzsSteelDesign.NZS3404_97.Results
{
    internal class CCombinedActionCapacities97 : CCapacities, ICombinedActionCapacities97, ICapacities
    {
        #region Constants
        /// <summary>
        /// Slots 0 and 1 form the first X/Y pair and 3 and 4 the second, with the biaxial section
        /// slot at 2 between them.
        /// </summary>
        private const int COMBINED_ACTION_PHIMRX = 0;
        private const int COMBINED_ACTION_PHIMRY = 1;
        private const int COMBINED_ACTION_BIAXIALBENDINGSECTION = 2;
        private const int COMBINED_ACTION_PHIMIX = 3;
        private const int COMBINED_ACTION_PHIMIY = 4;
        /// <summary>
        /// Compression takes slot 5 and tension slot 6 here, while the member biaxial pair reverses
        /// that order, with tension at 7 and compression at 8.
        /// </summary>
        private const int COMBINED_ACTION_PHIMOXCOMPRESSION = 5;
        private const int COMBINED_ACTION_PHIMOXTENSION = 6;
        private const int COMBINED_ACTION_BIAXIALBENDINGMEMBERTENSION = 7;
        private const int COMBINED_ACTION_BIAXIALBENDINGMEMBERCOMPRESSION = 8;
        /// <summary>
        /// One past the highest index (8 + 1). A new slot takes index 9, and this count becomes 10.
        /// </summary>
        private const int COMBINED_ACTION_COUNT = 9; 
        #endregion
        public CCombinedActionCapacities97(int ForceCount)
            : base(ForceCount, COMBINED_ACTION_COUNT)
        {
        }

        public CCapacityList PhiMrr
        {
            get
            {
                return this[COMBINED_ACTION_PHIMRX];
            }
        }

        public CCapacityList PhiMrt
        {
            get
            {
                return this[COMBINED_ACTION_PHIMRY];
            }
        }

        /// <summary>
        /// Reads slot 2, the only unpaired entry among the first five slots.
        /// </summary>
        public CCapacityList BiaxialBendingSection
        {
            get
            {
                return this[COMBINED_ACTION_BIAXIALBENDINGSECTION];
            }
        }

        public CCapacityList PhiMir
        {
            get
            {
                return this[COMBINED_ACTION_PHIMIX];
            }
        }

        public CCapacityList PhiMit
        {
            get
            {
                return this[COMBINED_ACTION_PHIMIY];
            }
        }

        /// <summary>
        /// Reads slot 6 even though it is listed before the getter for slot 5.
        /// </summary>
        public CCapacityList PhiMorTension
        {
            get
            {
                return this[COMBINED_ACTION_PHIMOXTENSION];
            }
        }

        public CCapacityList PhiMorCompression
        {
            get
            {
                return this[COMBINED_ACTION_PHIMOXCOMPRESSION];
            }
        }

        /// <summary>
        /// BiaxialBendingMemberTension reads slot 7 and BiaxialBendingMemberCompression reads slot
        /// 8, the last slot.
        /// </summary>
        public CCapacityList BiaxialBendingMemberTension
        {
            get
            {
                return this[COMBINED_ACTION_BIAXIALBENDINGMEMBERTENSION];
            }
        }

        public CCapacityList BiaxialBendingMemberCompression
        {
            get
            {
                return this[COMBINED_ACTION_BIAXIALBENDINGMEMBERCOMPRESSION];
            }
        }
    }
}
