/*
 * Holds the five intermediate shear result lists, slots 0 to 4 from Fst to Fcret, each read by one
 * property through the inherited indexer.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_14.Results
{
    internal class CShearIntermediateResults14 : CIntermediateResults, IShearIntermediateResults14
    {
        #region Fields

        // Shear Intermediate Results
        private const int SHEAR_FST = 0;
        private const int SHEAR_KVT = SHEAR_FST + 1;
        private const int SHEAR_KAT = SHEAR_KVT + 1;
        private const int SHEAR_FCRIT = SHEAR_KAT + 1;
        private const int SHEAR_FCRET = SHEAR_FCRIT + 1;

        /// <summary>
        /// One past SHEAR_FCRET, so 5; a slot chained after SHEAR_FCRET needs SHEAR_COUNT rechained
        /// to it to be counted.
        /// </summary>
        private const int SHEAR_COUNT = SHEAR_FCRET + 1;

        #endregion

        #region Constructor

        /// <summary>
        /// Only forwards the force count and SHEAR_COUNT to the base.
        /// </summary>
        public CShearIntermediateResults14(int ForceCount) : base(ForceCount, SHEAR_COUNT)
        {
        }
        #endregion

        #region Properties
        public CIntermediateResultList Fst
        {
            get { return this[SHEAR_FST]; }
        }
        public CIntermediateResultList kvt
        {
            get { return this[SHEAR_KVT]; }
        }
        public CIntermediateResultList kat
        {
            get { return this[SHEAR_KAT]; }
        }
        public CIntermediateResultList Fcrit
        {
            get { return this[SHEAR_FCRIT]; }
        }
        public CIntermediateResultList Fcret
        {
            get { return this[SHEAR_FCRET]; }
        }
        #endregion
    }
}
