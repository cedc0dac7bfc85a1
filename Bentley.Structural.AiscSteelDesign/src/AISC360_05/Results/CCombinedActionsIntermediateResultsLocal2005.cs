/*
 * Keeps four per-force intermediate result lists for the local combined actions check, one each
 * for Mrx, Mcx, Mry and Mcy, in a CIntermediateResults base sized by force count and
 * COMBINED_COUNT.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AiscSteelDesign.AISC360_05.Results
{
    class CCombinedActionsIntermediateResultsLocal2005 : CIntermediateResults, ICombinedActionsIntermediateResultsLocal2005
    {
        #region define Intermediate results aray index
        /// <summary>
        /// 合成応力度の計算に使用する各軸の応力度と許容応力度
        /// </summary>
        const int COMBINED_MRX = 0;
        const int COMBINED_MCX = 1;
        const int COMBINED_MRY = 2;
        const int COMBINED_MCY = 3;
        /// <summary>
        /// Must stay one past the highest index above, which is 3, so that all four lists exist.
        /// </summary>
        const int COMBINED_COUNT = 4;
        #endregion define Intermediate results aray index
         
        public CCombinedActionsIntermediateResultsLocal2005(int ForceCount)
            : base(ForceCount, COMBINED_COUNT)
        {
        }

        public CIntermediateResultList Mrx { get { return this[COMBINED_MRX]; } }
        public CIntermediateResultList Mcx { get { return this[COMBINED_MCX]; } }
        public CIntermediateResultList Mry { get { return this[COMBINED_MRY]; } }
        public CIntermediateResultList Mcy { get { return this[COMBINED_MCY]; } }
    }
}
