/*
 * Holds eight intermediate web crippling values in the CIntermediateResults base. The constructor
 * forwards forceCount with the fixed CRIPPLING_COUNT. Each getter returns the inherited indexer's
 * list for one slot constant, in the same order as the slots.
 */
using Bentley.Structural.SteelDesign;
using System;
namespace Bentley.Structural.AISISteelDesign.AISI2004.Results {
  class CripplingIntermediateResults2004 : CIntermediateResults, ICripplingIntermediateResults2004 {
    /// <summary>
    /// Slots 0 to 7 are each used once. The four coefficient getters read slots 2 to 5, and
    /// R_by_t_Limit and FactorOfSafety read 6 and 7.
    /// </summary>
    private const Int32 WEB_CRIPPLING_PN = 0;
        private const Int32 WEB_CRIPPLING_N = 1;
        private const Int32 WEB_CRIPPLING_C = 2;
        private const Int32 WEB_CRIPPLING_CR = 3;
        private const Int32 WEB_CRIPPLING_CN = 4;
        private const Int32 WEB_CRIPPLING_CH = 5;
        private const Int32 WEB_CRIPPLING_RbyT = 6;
        private const Int32 WEB_CRIPPLING_FOS = 7;
        /// <summary>
        /// One above the highest index, 7. Adding a slot means raising this count to match.
        /// </summary>
        private const Int32 CRIPPLING_COUNT = 8;
        public CripplingIntermediateResults2004(Int32 forceCount) : 
                base(forceCount, CRIPPLING_COUNT)
        {
        }
        public CIntermediateResultList PnWebCrippling
        {
            get { return this[WEB_CRIPPLING_PN]; }
        }
        public CIntermediateResultList NbearingLength
        {
            get { return this[WEB_CRIPPLING_N]; }
        }
        public CIntermediateResultList CoefficientC
        {
            get { return this[WEB_CRIPPLING_C]; }
        }
        public CIntermediateResultList CoefficientCR
        {
            get { return this[WEB_CRIPPLING_CR]; }
        }
        public CIntermediateResultList CoefficientCN
        {
            get { return this[WEB_CRIPPLING_CN]; }
        }
        public CIntermediateResultList CoefficientCh
        {
            get { return this[WEB_CRIPPLING_CH]; }
        }
        public CIntermediateResultList R_by_t_Limit
        {
            get { return this[WEB_CRIPPLING_RbyT]; }
        }
        public CIntermediateResultList FactorOfSafety
        {
            get { return this[WEB_CRIPPLING_FOS]; }
        }
  }
}
