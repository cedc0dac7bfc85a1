/*
 * Holds four intermediate result lists for the 6.3.3 compression check: slenderness about z and y,
 * fy / fcle, and the material factor. Each list is sized by the force count, and the designer
 * writes each force's values at its index.
 */
using SteelDesignLibrary;

namespace NORSOK_N_004
{
    /// <summary>
    /// Axial compression, 6.3.3.
    /// </summary>
    class CNORSOKAxialCompressionIntermediateResults : CIntermediateResults, INORSOKAxialCompressionIntermediateResults
    {
        /// <summary>
        /// These are the list positions 0 to 3 in the base collection, so adding a list needs a new
        /// position and a higher count.
        /// </summary>
        private const int COMPRESSION_KLR_Z = 0;
        private const int COMPRESSION_KLR_Y = 1;
        private const int FY_BY_FCLE = 2;
        private const int COMPRESSION_GAMMA_M = 3;
        private const int INTERMEDIATE_RESULT_COUNT = 4;

        public CNORSOKAxialCompressionIntermediateResults(int ForceCount) : base(ForceCount, INTERMEDIATE_RESULT_COUNT) { }

        public IIntermediateResultList Compression_Klr_z => this[COMPRESSION_KLR_Z];

        public IIntermediateResultList Compression_Klr_y => this[COMPRESSION_KLR_Y];

        public IIntermediateResultList Fy_byFcle => this[FY_BY_FCLE];

        public IIntermediateResultList Compression_Gamma_m => this[COMPRESSION_GAMMA_M];
    }
}
