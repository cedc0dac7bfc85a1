/*
 * Holds one intermediate result list, the material factor of the 6.3.2 tension check, sized by the
 * force count and written at each force's index by the tension designer.
 */
using SteelDesignLibrary;

namespace NORSOK_N_004
{
    /// <summary>
    /// Axial tension, 6.3.2.
    /// </summary>
    class CNORSOKAxialTensionIntermediateResults : CIntermediateResults, INORSOKAxialTensionIntermediateResults
    {
        private const int TENSION_GAMMA_M = 0;
        private const int INTERMEDIATE_RESULT_COUNT = 1;

        public CNORSOKAxialTensionIntermediateResults(int ForceCount) : base(ForceCount, INTERMEDIATE_RESULT_COUNT) { }

        public IIntermediateResultList Tension_Gamma_m => this[TENSION_GAMMA_M];
    }
}
