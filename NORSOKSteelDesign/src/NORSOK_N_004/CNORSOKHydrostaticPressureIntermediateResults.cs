/*
 * Keeps two per-force intermediate values of the hoop stress check in a base table built from
 * ForceCount and a count of two: the material factor at index 0 and the hoop stress at index 1.
 */
using SteelDesignLibrary;

namespace NORSOK_N_004
{
    /// <summary>
    /// Hoop stress under hydrostatic pressure, 6.3.6.
    /// </summary>
    class CNORSOKHydrostaticPressureIntermediateResults : CIntermediateResults, INORSOKHydrostaticPressureIntermediateResults
    {
        private const int HYDROSTATIC_GAMMA_M = 0;
        private const int HYDROSTATIC_HOOP_STRESS = 1;
        private const int INTERMEDIATE_RESULT_COUNT = 2;

        public CNORSOKHydrostaticPressureIntermediateResults(int ForceCount) : base(ForceCount, INTERMEDIATE_RESULT_COUNT) { }

        public IIntermediateResultList Hydrostatic_Gamma_m => this[HYDROSTATIC_GAMMA_M];

        public IIntermediateResultList Hydrostatic_HoopStress => this[HYDROSTATIC_HOOP_STRESS];
    }
}
