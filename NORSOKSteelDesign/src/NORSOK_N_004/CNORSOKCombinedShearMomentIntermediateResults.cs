using SteelDesignLibrary;

namespace NORSOK_N_004
{
    /// <summary>
    /// Combined beam shear and bending moment, 6.3.8.3: the shear ratio V_Sd / V_Rd and the
    /// reduced moment capacity M_Red.
    /// </summary>
    class CNORSOKCombinedShearMomentIntermediateResults : CIntermediateResults, INORSOKCombinedShearMomentIntermediateResults
    {
        private const int SHEAR_RATIO = 0;
        private const int MRED = 1;
        private const int INTERMEDIATE_RESULT_COUNT = 2;

        public CNORSOKCombinedShearMomentIntermediateResults(int ForceCount) : base(ForceCount, INTERMEDIATE_RESULT_COUNT) { }

        public IIntermediateResultList VSd_byVRd => this[SHEAR_RATIO];

        public IIntermediateResultList MRed => this[MRED];
    }
}
