/*
 * Exposes five named slots of a CIntermediateResults collection as read-only properties. The
 * constructor passes the force count and the slot count to the base class. Each getter returns the
 * IIntermediateResultList that the base indexer holds at its fixed constant.
 */
using ASSteelDesignLibrary;
using SteelDesignLibrary;

namespace AS4100_98
{
    /// <summary>
    /// Combined actions, section 8.
    /// </summary>
    internal class CCombinedActionIntermediateResults : CIntermediateResults, ICombinedActionIntermediateResults
    {
        /// <summary>
        /// Slot indices run from 0 to 4 without gaps, and INTERMEDIATE_RESULT_COUNT is one past the
        /// last. A new slot therefore needs the next index, 5, and a count raised to 6.
        /// </summary>
        private const int ALPHABC = 0;
        private const int GAMMA = 1;
        private const int PHI_MCR = 2;
        private const int PHI_MTR = 3;
        private const int PHI_NOS = 4;
        private const int INTERMEDIATE_RESULT_COUNT = 5;

        public CCombinedActionIntermediateResults(int ForceCount) : base(ForceCount, INTERMEDIATE_RESULT_COUNT)
        {
        }

        public IIntermediateResultList Alphabc
        {
            get { return this[ALPHABC]; }
        }

        public IIntermediateResultList Gamma
        {
            get { return this[GAMMA]; }
        }

        public IIntermediateResultList PhiMcr
        {
            get { return this[PHI_MCR]; }
        }

        public IIntermediateResultList PhiMtr
        {
            get { return this[PHI_MTR]; }
        }

        public IIntermediateResultList PhiNos
        {
            get { return this[PHI_NOS]; }
        }
    }
}
