/*
 * Holds one intermediate result list, the material factor of the 6.3.4 bending check, sized by the
 * force count and written at each force's index by the bending designer.
 */
using SteelDesignLibrary;

namespace NORSOK_N_004
{
    /// <summary>
    /// Bending, 6.3.4.
    /// </summary>
    class CNORSOKBendingIntermediateResults : CIntermediateResults, INORSOKBendingIntermediateResults
    {
        private const int BENDING_GAMMA_M = 0;
        private const int INTERMEDIATE_RESULT_COUNT = 1;

        public CNORSOKBendingIntermediateResults(int ForceCount) : base(ForceCount, INTERMEDIATE_RESULT_COUNT) { }

        public IIntermediateResultList Bending_Gamma_m => this[BENDING_GAMMA_M];
    }
}
