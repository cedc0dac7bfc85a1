using SteelDesignLibrary;

namespace NORSOK_N_004
{
    /// <summary>
    /// Combined shear and bending. Nothing is kept.
    /// </summary>
    class CNORSOKCombinedShearMomentIntermediateResults : CIntermediateResults, INORSOKCombinedShearMomentIntermediateResults
    {
        private const int INTERMEDIATE_RESULT_COUNT = 0;

        public CNORSOKCombinedShearMomentIntermediateResults(int ForceCount) : base(ForceCount, INTERMEDIATE_RESULT_COUNT) { }
    }
}
