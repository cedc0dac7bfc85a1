/*
 * Shear intermediate results holding a single list, Shear_Gamma_m, in slot 0 of a base store sized
 * for ForceCount forces.
 */
using SteelDesignLibrary;

namespace NORSOK_N_004
{
    class CNORSOKShearIntermediateResults : CIntermediateResults, INORSOKShearIntermediateResults
    {
        private const int SHEAR_GAMMAM = 0;

        private const int SHEAR_INTERMEDIATE_RESULT_COUNT = 1;
        
        public CNORSOKShearIntermediateResults(int ForceCount) : base(ForceCount, SHEAR_INTERMEDIATE_RESULT_COUNT) { }

        public IIntermediateResultList Shear_Gamma_m => this[SHEAR_GAMMAM];

    }
}
