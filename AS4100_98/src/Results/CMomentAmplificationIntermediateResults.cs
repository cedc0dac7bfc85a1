/*
 * Names ten slots of a CIntermediateResults collection. The constructor sizes the base with the
 * force count and INTERMEDIATE_RESULT_COUNT. Every property returns the IIntermediateResultList
 * that the base indexer holds at that property's constant.
 */
using ASSteelDesignLibrary;
using SteelDesignLibrary;

namespace AS4100_98
{
    /// <summary>
    /// Moment amplification, 4.4.
    /// </summary>
    internal class CMomentAmplificationIntermediateResults : CIntermediateResults, IMomentAmplificationIntermediateResults
    {
        /// <summary>
        /// The indices come in pairs, an R constant and then its T partner, and they fill 0 to 9
        /// without gaps. The count of 10 is handed to the base as the number of slots, so it must
        /// grow with any new index.
        /// </summary>
        private const int DELTABR = 0;
        private const int DELTABT = 1;
        private const int DELTASR = 2;
        private const int DELTAST = 3;
        private const int CMR = 4;
        private const int CMT = 5;
        private const int NOMBR = 6;
        private const int NOMBT = 7;
        private const int MAMPR = 8;
        private const int MAMPT = 9;
        private const int INTERMEDIATE_RESULT_COUNT = 10;

        public CMomentAmplificationIntermediateResults(int ForceCount) : base(ForceCount, INTERMEDIATE_RESULT_COUNT)
        {
        }

        public IIntermediateResultList Deltabr
        {
            get { return this[DELTABR]; }
        }

        public IIntermediateResultList Deltabt
        {
            get { return this[DELTABT]; }
        }

        public IIntermediateResultList Deltasr
        {
            get { return this[DELTASR]; }
        }

        public IIntermediateResultList Deltast
        {
            get { return this[DELTAST]; }
        }

        /// <summary>
        /// cmr and cmt keep their lower-case names as they stand; they read slots 4 and 5, the CMR
        /// and CMT constants.
        /// </summary>
        public IIntermediateResultList cmr
        {
            get { return this[CMR]; }
        }

        public IIntermediateResultList cmt
        {
            get { return this[CMT]; }
        }

        public IIntermediateResultList Nombr
        {
            get { return this[NOMBR]; }
        }

        public IIntermediateResultList Nombt
        {
            get { return this[NOMBT]; }
        }

        public IIntermediateResultList Mampr
        {
            get { return this[MAMPR]; }
        }

        public IIntermediateResultList Mampt
        {
            get { return this[MAMPT]; }
        }
    }
}
