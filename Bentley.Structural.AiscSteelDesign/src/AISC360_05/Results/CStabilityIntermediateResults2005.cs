/*
 * Keeps the values of the second-order stability calculation as 25 numbered slots over
 * CIntermediateResults. Each getter-only property passes one private constant to the base indexer,
 * so the lists are held by the base and this class adds only the mapping. Property names ending in
 * r read the X constants and names ending in t read the Y constants. For example, B2t reads
 * STABILITY_B2Y_FACTOR at index 5.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AiscSteelDesign.AISC360_05.Results
{
    // An implementation of the intermediate results used for second-order analysis,
    // per section C2 of the 2005 specification, including stability factors.
    internal class CStabilityIntermediateResults2005 : CIntermediateResults, IStabilityIntermediateResults2005
    {
        /// <summary>
        /// ForceCount goes to the base unchanged, together with STABILITY_COUNT as the slot count,
        /// and the class adds no checks of its own.
        /// </summary>
        public CStabilityIntermediateResults2005(int ForceCount)
            : base(ForceCount, STABILITY_COUNT)
        {
        }

        /// <summary>
        /// Indexes 0 to 24 are each used once. From here through index 19, each X constant is
        /// followed directly by its Y partner.
        /// </summary>
        private const int STABILITY_PE1X = 0;
        private const int STABILITY_PE1Y = 1;
        private const int STABILITY_B1X_FACTOR = 2;
        private const int STABILITY_B1Y_FACTOR = 3;
        private const int STABILITY_B2X_FACTOR = 4;
        private const int STABILITY_B2Y_FACTOR = 5;
        private const int STABILITY_CMX_FACTOR = 6;
        private const int STABILITY_CMY_FACTOR = 7;
        private const int STABILITY_RMX_FACTOR = 8;
        private const int STABILITY_RMY_FACTOR = 9;
        private const int STABILITY_SUMPE2X = 10;
        private const int STABILITY_SUMPE2Y = 11;
        private const int STABILITY_PNT = 12;
        private const int STABILITY_PLT = 13;
        private const int STABILITY_MNTX = 14;
        private const int STABILITY_MNTY = 15;
        private const int STABILITY_MLTX = 16;
        private const int STABILITY_MLTY = 17;
        private const int STABILITY_MRX = 18;
        private const int STABILITY_MRY = 19;
        /// <summary>
        /// The compression and tension slots at 20 and 21 belong to this object alone. The
        /// same-named properties on the combined-actions results read a separate instance.
        /// </summary>
        private const int STABILITY_PR_COMPRESSION = 20;
        private const int STABILITY_PR_TENSION = 21;
        /// <summary>
        /// The local moment slots 22 and 23 are separate from STABILITY_MRX and STABILITY_MRY at 18
        /// and 19, so Mrr and MrrLocal read different lists.
        /// </summary>
        private const int STABILITY_MRX_LOCAL = 22;
        private const int STABILITY_MRY_LOCAL = 23;
        /// <summary>
        /// STABILITY_SUM_PNT sits at 24, after the local moments and away from STABILITY_PNT at 12.
        /// A new slot must take 25 and raise STABILITY_COUNT with it.
        /// </summary>
        private const int STABILITY_SUM_PNT = 24;
        /// <summary>
        /// This is one past the highest index and is passed to the base as the slot count.
        /// </summary>
        private const int STABILITY_COUNT = 25;

        public CIntermediateResultList Pe1r { get { return base[STABILITY_PE1X]; } }
        public CIntermediateResultList Pe1t { get { return base[STABILITY_PE1Y]; } }
        public CIntermediateResultList B1r { get { return base[STABILITY_B1X_FACTOR]; } }
        public CIntermediateResultList B1t { get { return base[STABILITY_B1Y_FACTOR]; } }
        public CIntermediateResultList B2r { get { return base[STABILITY_B2X_FACTOR]; } }
        public CIntermediateResultList B2t { get { return base[STABILITY_B2Y_FACTOR]; } }
        public CIntermediateResultList Cmr { get { return base[STABILITY_CMX_FACTOR]; } }
        public CIntermediateResultList Cmt { get { return base[STABILITY_CMY_FACTOR]; } }
        public CIntermediateResultList Rmr { get { return base[STABILITY_RMX_FACTOR]; } }
        public CIntermediateResultList Rmt { get { return base[STABILITY_RMY_FACTOR]; } }
        public CIntermediateResultList SumPe2r { get { return base[STABILITY_SUMPE2X]; } }
        public CIntermediateResultList SumPe2t { get { return base[STABILITY_SUMPE2Y]; } }
        /// <summary>
        /// SumPnt is declared before Pnt but reads slot 24, while Pnt reads 12, so the property
        /// order is no guide to the slot order.
        /// </summary>
        public CIntermediateResultList SumPnt { get { return base[STABILITY_SUM_PNT]; } }
        public CIntermediateResultList Pnt { get { return base[STABILITY_PNT]; } }
        public CIntermediateResultList Plt { get { return base[STABILITY_PLT]; } }
        public CIntermediateResultList Mntr { get { return base[STABILITY_MNTX]; } }
        public CIntermediateResultList Mntt { get { return base[STABILITY_MNTY]; } }
        public CIntermediateResultList Mltr { get { return base[STABILITY_MLTX]; } }
        public CIntermediateResultList Mltt { get { return base[STABILITY_MLTY]; } }
        public CIntermediateResultList Mrr { get { return base[STABILITY_MRX]; } }
        public CIntermediateResultList Mrt { get { return base[STABILITY_MRY]; } }
        public CIntermediateResultList PrCompression { get { return base[STABILITY_PR_COMPRESSION]; } }
        public CIntermediateResultList PrTension { get { return base[STABILITY_PR_TENSION]; } }
        public CIntermediateResultList MrrLocal { get { return base[STABILITY_MRX_LOCAL]; } }
        public CIntermediateResultList MrtLocal { get { return base[STABILITY_MRY_LOCAL]; } }
    }
}
