/*
 * Exposes three per-force lists of intermediate results: betam for moment amplification about r,
 * betam about t, and alpham. Each list is selected by a fixed index into base-class storage, which
 * is sized for ForcesCount force cases.
 */
using SteelDesignLibrary;
namespace AS4100_98
{
    using System;

    internal class CForcesResults : CIntermediateResults, IForcesResult
    {
        private const int FORCE_BETAM_FOR_MOMENT_AMPLIFICATION_R = 0;
        private const int FORCE_BETAM_FOR_MOMENT_AMPLIFICATION_T = 1;
        private const int FORCE_ALPHAM = 2;
        /// <summary>
        /// Must equal the number of index constants above. A new list needs the next index and a
        /// larger count.
        /// </summary>
        private const int FORCE_COUNT = 3;

        public CForcesResults(Int32 ForcesCount) :
            base(ForcesCount, FORCE_COUNT)
        {
        }

        public IIntermediateResultList BetamForMomentAmplificationr
        {
            get { return this[FORCE_BETAM_FOR_MOMENT_AMPLIFICATION_R]; }
        }

        public IIntermediateResultList BetamForMomentAmplificationt
        {
            get { return this[FORCE_BETAM_FOR_MOMENT_AMPLIFICATION_T]; }
        }

        public IIntermediateResultList Alpham
        {
            get { return this[FORCE_ALPHAM]; }
        }
    }
}
