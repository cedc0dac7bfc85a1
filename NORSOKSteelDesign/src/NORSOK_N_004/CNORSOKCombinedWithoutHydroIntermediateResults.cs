using SteelDesignLibrary;

namespace NORSOK_N_004
{
    /// <summary>
    /// Combined axial force and bending without hydrostatic pressure, 6.3.8. Nothing is kept.
    /// </summary>
    class CNORSOKCombinedWithoutHydroIntermediateResults : CIntermediateResults, INORSOKCombinedWithoutHydroIntermediateResults
    {
        private const int INTERMEDIATE_RESULT_COUNT = 0;

        public CNORSOKCombinedWithoutHydroIntermediateResults(int ForceCount) : base(ForceCount, INTERMEDIATE_RESULT_COUNT) { }
    }
}
