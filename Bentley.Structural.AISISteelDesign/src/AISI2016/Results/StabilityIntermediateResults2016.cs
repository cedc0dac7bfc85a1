/*
 * Holds a member's stability results as one CIntermediateResultList per named quantity inside the
 * base CIntermediateResults container. Each constant is a fixed slot index. The constructor sizes
 * the container to STABILITY_COUNT slots for the given force count, and each property reads its
 * slot through the base indexer. Property names ending in r read the X-suffixed slots, and names
 * ending in t read the Y-suffixed slots.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AISISteelDesign.AISI2016.Results
{
    internal class StabilityIntermediateResults2016 : CIntermediateResults, IStabilityIntermediateResults2016
    {
        /// <summary>
        /// Indices must be unique and below STABILITY_COUNT. Each X and Y pair is read by the
        /// matching r and t properties; for example, Pe1r reads slot 0 and Pe1t reads slot 1.
        /// </summary>
        private const int STABILITY_PE1X = 0;	    // kip
        private const int STABILITY_PE1Y = 1;	    // kip
        private const int STABILITY_B1X_FACTOR = 2;
        private const int STABILITY_B1Y_FACTOR = 3;
        private const int STABILITY_B2X_FACTOR = 4;
        private const int STABILITY_B2Y_FACTOR = 5;
        private const int STABILITY_CMX_FACTOR = 6;	    // kpi
        private const int STABILITY_CMY_FACTOR = 7;	    // kip
        private const int STABILITY_RMX_FACTOR = 8;	    // kip
        private const int STABILITY_RMY_FACTOR = 9;	    // kip
        private const int STABILITY_SUMPE2X = 10;	    // kip
        private const int STABILITY_SUMPE2Y = 11;	    // kpi
        private const int STABILITY_PNT = 12;	    // kpi
        private const int STABILITY_PLT = 13;	    // kpi
        private const int STABILITY_MNTX = 14;
        private const int STABILITY_MNTY = 15;
        private const int STABILITY_MLTX = 16;	    // kpi
        private const int STABILITY_MLTY = 17;	    // kpi
        private const int STABILITY_MRX = 18;	    // kip
        private const int STABILITY_MRY = 19;	    // kip
        /// <summary>
        /// Compression and tension axial demand take separate slots, 20 and 21, read by
        /// PrCompression and PrTension.
        /// </summary>
        private const int STABILITY_PR_COMPRESSION = 20;
        private const int STABILITY_PR_TENSION = 21;
        private const int STABILITY_MRX_LOCAL = 22;
        private const int STABILITY_MRY_LOCAL = 23;

        /// <summary>
        /// These three slots come after the local moment slots. Slots 25 and 26 are distinct from
        /// the CMX_FACTOR and CMY_FACTOR slots 6 and 7, so the two sets of values are held apart.
        /// </summary>
        private const int STABILITY_SUM_PNT = 24;	    // kip
        private const int STABILITY_CMX = 25;	    // kip
        private const int STABILITY_CMY = 26;	    // kip

        /// <summary>
        /// Must stay one greater than the highest index, 26. A new slot needs both a new index and
        /// a larger count, or the container is not sized to hold it.
        /// </summary>
        private const int STABILITY_COUNT = 27;


        /// <summary>
        /// Passes the caller's force count and the fixed STABILITY_COUNT to the base constructor;
        /// only the force count varies between instances.
        /// </summary>
        public StabilityIntermediateResults2016(int ForceCount)
            : base(ForceCount, STABILITY_COUNT)
        { }

        /// <summary>
        /// Has only a getter, like every property here, so the list in a slot cannot be replaced
        /// through this class.
        /// </summary>
        public CIntermediateResultList Pe1r
        {
            get { return this[STABILITY_PE1X]; }
        }


        public CIntermediateResultList Pe1t
        {
            get { return this[STABILITY_PE1Y]; }
        }


        public CIntermediateResultList B1r
        {
            get { return this[STABILITY_B1X_FACTOR]; }
        }


        public CIntermediateResultList B1t
        {
            get { return this[STABILITY_B1Y_FACTOR]; }
        }


        public CIntermediateResultList B2r
        {
            get { return this[STABILITY_B2X_FACTOR]; }
        }


        public CIntermediateResultList B2t
        {
            get { return this[STABILITY_B2Y_FACTOR]; }
        }


        public CIntermediateResultList Cmr
        {
            get { return this[STABILITY_CMX_FACTOR]; }
        }


        public CIntermediateResultList Cmt
        {
            get { return this[STABILITY_CMY_FACTOR]; }
        }


        public CIntermediateResultList Rmr
        {
            get { return this[STABILITY_RMX_FACTOR]; }
        }


        public CIntermediateResultList Rmt
        {
            get { return this[STABILITY_RMY_FACTOR]; }
        }


        public CIntermediateResultList SumPe2r
        {
            get { return this[STABILITY_SUMPE2X]; }
        }


        public CIntermediateResultList SumPe2t
        {
            get { return this[STABILITY_SUMPE2Y]; }
        }


        /// <summary>
        /// Although SumPnt is declared before Pnt, it reads slot 24 while Pnt reads slot 12, so
        /// declaration order does not follow slot order.
        /// </summary>
        public CIntermediateResultList SumPnt
        {
            get { return this[STABILITY_SUM_PNT]; }
        }


        public CIntermediateResultList Pnt
        {
            get { return this[STABILITY_PNT]; }
        }


        public CIntermediateResultList Plt
        {
            get { return this[STABILITY_PLT]; }
        }


        public CIntermediateResultList Mntr
        {
            get { return this[STABILITY_MNTX]; }
        }


        public CIntermediateResultList Mntt
        {
            get { return this[STABILITY_MNTY]; }
        }


        public CIntermediateResultList Mltr
        {
            get { return this[STABILITY_MLTX]; }
        }


        public CIntermediateResultList Mltt
        {
            get { return this[STABILITY_MLTY]; }
        }


        public CIntermediateResultList Mrr
        {
            get { return this[STABILITY_MRX]; }
        }


        public CIntermediateResultList Mrt
        {
            get { return this[STABILITY_MRY]; }
        }

        public CIntermediateResultList PrCompression
        {
            get { return this[STABILITY_PR_COMPRESSION]; }
        }


        public CIntermediateResultList PrTension
        {
            get { return this[STABILITY_PR_TENSION]; }
        }


        /// <summary>
        /// MrrLocal and MrtLocal read slots 22 and 23, separate from Mrr and Mrt at 18 and 19, so
        /// the local-axis moments are kept apart from the other required moments.
        /// </summary>
        public CIntermediateResultList MrrLocal
        {
            get { return this[STABILITY_MRX_LOCAL]; }
        }


        public CIntermediateResultList MrtLocal
        {
            get { return this[STABILITY_MRY_LOCAL]; }
        }
    }
}
