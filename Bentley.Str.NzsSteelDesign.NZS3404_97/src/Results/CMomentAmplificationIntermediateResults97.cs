/*
 * Names ten moment-amplification intermediate-result slots kept in the CIntermediateResults base.
 * The constructor passes ForceCount and MOMENT_AMPLIFICATION_COUNT to the base, and each getter
 * returns the base indexer's list at one slot constant. Every quantity here comes as an X/Y pair
 * on adjacent slots, read by a getter ending in r for X and one ending in t for Y. Nothing else is
 * stored, so writers and readers share each list only through these getters.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Str.NzsSteelDesign.NZS3404_97.Results
{
    internal class CMomentAmplificationIntermediateResults97 : CIntermediateResults, IMomentAmplificationIntermediateResults97
    {
        #region Constants
        /// <summary>
        /// The pairs are 0/1, 2/3, 4/5, 6/7 and 8/9, with X always on the even index.
        /// </summary>
        private const int MOMENT_AMPLIFICATION_DELTABX = 0;
        private const int MOMENT_AMPLIFICATION_DELTABY = 1;
        private const int MOMENT_AMPLIFICATION_DELTASX = 2;
        private const int MOMENT_AMPLIFICATION_DELTASY = 3;
        private const int MOMENT_AMPLIFICATION_CMX = 4;
        private const int MOMENT_AMPLIFICATION_CMY = 5;
        private const int MOMENT_AMPLIFICATION_NOMBX = 6;
        private const int MOMENT_AMPLIFICATION_NOMBY = 7;
        private const int MOMENT_AMPLIFICATION_MAMPX = 8;
        private const int MOMENT_AMPLIFICATION_MAMPY = 9;
        /// <summary>
        /// One past the highest index (9 + 1). A new pair would take indices 10 and 11 and raise
        /// this count to 12.
        /// </summary>
        private const int MOMENT_AMPLIFICATION_COUNT = 10;
        #endregion
        /// <summary>
        /// ForceCount reaches the base unchanged, and this constructor adds no checks of its own.
        /// </summary>
        public CMomentAmplificationIntermediateResults97(int ForceCount)
            : base(ForceCount, MOMENT_AMPLIFICATION_COUNT)
        {
        }

        public CIntermediateResultList Deltabr
        {
            get
            {
                return this[MOMENT_AMPLIFICATION_DELTABX];
            }
        }

        public CIntermediateResultList Deltabt
        {
            get
            {
                return this[MOMENT_AMPLIFICATION_DELTABY];
            }
        }

        /// <summary>
        /// Deltasr and Deltast read the second pair, slots 2 and 3, after the Deltab pair at 0 and
        /// 1.
        /// </summary>
        public CIntermediateResultList Deltasr
        {
            get
            {
                return this[MOMENT_AMPLIFICATION_DELTASX];
            }
        }

        public CIntermediateResultList Deltast
        {
            get
            {
                return this[MOMENT_AMPLIFICATION_DELTASY];
            }
        }

        /// <summary>
        /// cmr and cmt read slots 4 and 5.
        /// </summary>
        public CIntermediateResultList cmr
        {
            get
            {
                return this[MOMENT_AMPLIFICATION_CMX];
            }
        }

        public CIntermediateResultList cmt
        {
            get
            {
                return this[MOMENT_AMPLIFICATION_CMY];
            }
        }

        /// <summary>
        /// Nombr and Nombt read slots 6 and 7.
        /// </summary>
        public CIntermediateResultList Nombr
        {
            get
            {
                return this[MOMENT_AMPLIFICATION_NOMBX];
            }
        }

        public CIntermediateResultList Nombt
        {
            get
            {
                return this[MOMENT_AMPLIFICATION_NOMBY];
            }
        }

        /// <summary>
        /// Mampr and Mampt read the final pair, 8 and 9, so MOMENT_AMPLIFICATION_COUNT has to stay
        /// above 9 for these reads.
        /// </summary>
        public CIntermediateResultList Mampr
        {
            get
            {
                return this[MOMENT_AMPLIFICATION_MAMPX];
            }
        }

        public CIntermediateResultList Mampt
        {
            get
            {
                return this[MOMENT_AMPLIFICATION_MAMPY];
            }
        }
    }
}
