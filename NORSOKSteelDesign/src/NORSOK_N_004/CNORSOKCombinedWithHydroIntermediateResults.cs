/*
 * Names the ten per-force intermediate values kept by the combined axial force, bending and
 * hydrostatic pressure check. Each value is a list at a fixed slot of the base result table. The
 * table is built from ForceCount and the count of ten. Each property hands back the list at its
 * constant index.
 */
using SteelDesignLibrary;

namespace NORSOK_N_004
{
    /// <summary>
    /// Combined axial force and bending with hydrostatic pressure, 6.3.9.
    /// </summary>
    class CNORSOKCombinedWithHydroIntermediateResults : CIntermediateResults, INORSOKCombinedWithHydroIntermediateResults
    {
        private const int MATREIAL_FACTOR = 0;
        private const int SIGMA_A_SD = 1;
        private const int SIGMA_Q_SD = 2;
        private const int SIGMA_MY_SD = 3;
        private const int SIGMA_MZ_SD = 4;
        private const int SIGMA_M_SD = 5;
        private const int FTH_RD = 6;
        private const int FMH_RD = 7;
        private const int FCH_RD = 8;
        private const int FCL_RD = 9;
        /// <summary>
        /// Equals the highest index plus one. A new slot needs the next index and a raised count,
        /// so the base table has room for it.
        /// </summary>
        private const int INTERMEDIATE_RESULT_COUNT = 10;

        /// <summary>
        /// ForceCount is passed on unchanged; this class only fixes how many result lists the table
        /// holds.
        /// </summary>
        public CNORSOKCombinedWithHydroIntermediateResults(int ForceCount) : base(ForceCount, INTERMEDIATE_RESULT_COUNT) { }

        public IIntermediateResultList MatreialFactor => this[MATREIAL_FACTOR];

        public IIntermediateResultList Sigma_aSd => this[SIGMA_A_SD];

        public IIntermediateResultList Sigma_qSd => this[SIGMA_Q_SD];

        public IIntermediateResultList Sigma_mySd => this[SIGMA_MY_SD];

        public IIntermediateResultList Sigma_mzSd => this[SIGMA_MZ_SD];

        public IIntermediateResultList Sigma_mSd => this[SIGMA_M_SD];

        public IIntermediateResultList FthRd => this[FTH_RD];

        public IIntermediateResultList FmhRd => this[FMH_RD];

        public IIntermediateResultList FchRd => this[FCH_RD];

        public IIntermediateResultList FclRd => this[FCL_RD];
    }
}
