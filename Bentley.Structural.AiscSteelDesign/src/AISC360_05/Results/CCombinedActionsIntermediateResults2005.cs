/*
 * Stores the intermediate values of the combined-actions check as 44 numbered slots on top of
 * CIntermediateResults. Each getter-only property passes one private index constant to the base
 * indexer. The class therefore keeps no state of its own, and every value lives behind the base
 * for that index. The constructor forwards ForceCount together with COMBINED_COUNT, so the base is
 * given both numbers when it is built. The order of the properties does not follow the order of
 * the slots.
 */
using Bentley.Structural.SteelDesign;
using Bentley.Structural.AiscSteelDesign.SectionClassifier;

namespace Bentley.Structural.AiscSteelDesign.AISC360_05.Results
{
    // An implementation of intermediate results for use with Combined Actions calculations.
    internal class CCombinedActionsIntermediateResults2005 : CIntermediateResults, ICombinedActionsIntermediateResults2005, ICombinedActionsIntermediateResultsLocal2005
    {
        /// <summary>
        /// ForceCount is passed through unchanged and the class adds no checks of its own, so any
        /// limit on it comes from the base constructor.
        /// </summary>
        public CCombinedActionsIntermediateResults2005(int ForceCount)
            : base(ForceCount, COMBINED_COUNT)
        {
        }

        /// <summary>
        /// These are slot indexes into the base results. Each value from 0 to 43 is used exactly
        /// once, so no two properties read the same list. Giving two constants the same value would
        /// make two properties read one shared slot.
        /// </summary>
        private const int COMBINED_PR_COMPRESSION = 0;
        private const int COMBINED_PC_COMPRESSION = 1;
        private const int COMBINED_PR_TENSION = 2;
        private const int COMBINED_PC_TENSION = 3;
        private const int COMBINED_MRX = 4;
        private const int COMBINED_MCX = 5;
        private const int COMBINED_MRY = 6;
        private const int COMBINED_MCY = 7;
        private const int COMBINED_fA_COMPRESSION = 8;
        private const int COMBINED_FA_COMPRESSION = 9;
        private const int COMBINED_fA_TENSION = 10;
        private const int COMBINED_FA_TENSION = 11;
        private const int COMBINED_fBW = 12;
        private const int COMBINED_FBW = 13;
        private const int COMBINED_fBZ = 14;
        private const int COMBINED_FBZ = 15;
        /// <summary>
        /// Slots 16 to 23 hold the in-plane and out-of-plane groups in the order Pr, Pc, Mr, Mc.
        /// The local properties that read them appear later in the same order.
        /// </summary>
        private const int COMBINED_PR_IN_PLANE = 16;
        private const int COMBINED_PC_IN_PLANE = 17;
        private const int COMBINED_MR_IN_PLANE = 18;
        private const int COMBINED_MC_IN_PLANE = 19;
        private const int COMBINED_PR_OUT_OF_PLANE = 20;
        private const int COMBINED_PC_OUT_OF_PLANE = 21;
        private const int COMBINED_MR_OUT_OF_PLANE = 22;
        private const int COMBINED_MCX_OUT_OF_PLANE = 23;
        /// <summary>
        /// The shear slots for this axis are at 24 and 25, while the matching pair for the other
        /// axis is at 38 and 39, so related pairs are not next to each other.
        /// </summary>
        private const int COMBINED_VRY = 24;
        private const int COMBINED_VCY = 25;
        private const int COMBINED_TR = 26;
        private const int COMBINED_TC = 27;
        private const int COMBINED_FNV = 28;
        private const int COMBINED_FNN = 29;
        private const int COMBINED_FVBX = 30;
        private const int COMBINED_FVBY = 31;
        private const int COMBINED_FVT = 32;
        private const int COMBINED_FV = 33;
        private const int COMBINED_FB = 34;
        private const int COMBINED_FA = 35;
        private const int COMBINED_FBX = 36;
        private const int COMBINED_FBY = 37;
        /// <summary>
        /// Slots 38 to 43 come after the general slots up to 37. Any new slot must take index 44
        /// and raise COMBINED_COUNT with it.
        /// </summary>
        private const int COMBINED_VRX = 38;
        private const int COMBINED_VCX = 39;
        private const int COMBINED_fBW_TENSION = 40;
        private const int COMBINED_FBW_TENSION = 41;
        private const int COMBINED_fBZ_TENSION = 42;
        private const int COMBINED_FBZ_TENSION = 43;
        /// <summary>
        /// This is one past the highest index, and it is handed to the base as the slot count. A
        /// constant at or above this value would fall outside the range the base was given.
        /// </summary>
        private const int COMBINED_COUNT = 44;

        public CIntermediateResultList PrCompression { get { return base[COMBINED_PR_COMPRESSION]; } }
        public CIntermediateResultList PcCompression { get { return base[COMBINED_PC_COMPRESSION]; } }
        public CIntermediateResultList PrTension { get { return base[COMBINED_PR_TENSION]; } }
        public CIntermediateResultList PcTension { get { return base[COMBINED_PC_TENSION]; } }
        public CIntermediateResultList Mrx { get { return base[COMBINED_MRX]; } }
        public CIntermediateResultList Mcx { get { return base[COMBINED_MCX]; } }
        public CIntermediateResultList Mry { get { return base[COMBINED_MRY]; } }
        public CIntermediateResultList Mcy { get { return base[COMBINED_MCY]; } }
        public CIntermediateResultList faCompression { get { return base[COMBINED_fA_COMPRESSION]; } }
        public CIntermediateResultList FaCompression { get { return base[COMBINED_FA_COMPRESSION]; } }
        public CIntermediateResultList faTension { get { return base[COMBINED_fA_TENSION]; } }
        public CIntermediateResultList FaTension { get { return base[COMBINED_FA_TENSION]; } }
        public CIntermediateResultList fbw { get { return base[COMBINED_fBW]; } }
        public CIntermediateResultList Fbw { get { return base[COMBINED_FBW]; } }
        public CIntermediateResultList fbz { get { return base[COMBINED_fBZ]; } }
        public CIntermediateResultList Fbz { get { return base[COMBINED_FBZ]; } }
        /// <summary>
        /// These four tension properties read slots 40 to 43, even though they are declared right
        /// after the compression pairs at 12 to 15.
        /// </summary>
        public CIntermediateResultList fbwTension { get { return base[COMBINED_fBW_TENSION]; } }
        public CIntermediateResultList FbwTension { get { return base[COMBINED_FBW_TENSION]; } }
        public CIntermediateResultList fbzTension { get { return base[COMBINED_fBZ_TENSION]; } }
        public CIntermediateResultList FbzTension { get { return base[COMBINED_FBZ_TENSION]; } }

        // Local intermediate results.
        public CIntermediateResultList PrInPlaneFlexureCompression { get { return base[COMBINED_PR_IN_PLANE]; } }
        public CIntermediateResultList PcInPlaneFlexureCompression { get { return base[COMBINED_PC_IN_PLANE]; } }
        public CIntermediateResultList MrInPlaneFlexureCompression { get { return base[COMBINED_MR_IN_PLANE]; } }
        public CIntermediateResultList McInPlaneFlexureCompression { get { return base[COMBINED_MC_IN_PLANE]; } }
        public CIntermediateResultList PrOutOfPlaneFlexureCompression { get { return base[COMBINED_PR_OUT_OF_PLANE]; } }
        /// <summary>
        /// PcoOutOfFlexureCompression reads slot 21. That is the partner of
        /// PrOutOfPlaneFlexureCompression at 20, even though its name follows a different pattern.
        /// </summary>
        public CIntermediateResultList PcoOutOfFlexureCompression { get { return base[COMBINED_PC_OUT_OF_PLANE]; } }
        public CIntermediateResultList MrOutOfPlaneFlexureCompression { get { return base[COMBINED_MR_OUT_OF_PLANE]; } }
        /// <summary>
        /// This property reads COMBINED_MCX_OUT_OF_PLANE (23). It does not read COMBINED_MCX (5),
        /// which backs Mcx, so the two are separate lists.
        /// </summary>
        public CIntermediateResultList McxOutOfPlaneFlexureCompression { get { return base[COMBINED_MCX_OUT_OF_PLANE]; } }
        public CIntermediateResultList Vry { get { return base[COMBINED_VRY]; } }
        public CIntermediateResultList Vcy { get { return base[COMBINED_VCY]; } }
        /// <summary>
        /// Vrx and Vcx read slots 38 and 39, which sit well away from Vry and Vcy at 24 and 25.
        /// </summary>
        public CIntermediateResultList Vrx { get { return base[COMBINED_VRX]; } }
        public CIntermediateResultList Vcx { get { return base[COMBINED_VCX]; } }
        public CIntermediateResultList Tr { get { return base[COMBINED_TR]; } }
        public CIntermediateResultList Tc { get { return base[COMBINED_TC]; } }
        public CIntermediateResultList Fnv { get { return base[COMBINED_FNV]; } }
        public CIntermediateResultList Fnn { get { return base[COMBINED_FNN]; } }
        /// <summary>
        /// Names ending in r and t read constants ending in X and Y. For example, fvbr reads
        /// COMBINED_FVBX (30) and fvbt reads COMBINED_FVBY (31). The fbr and fbt properties below
        /// follow the same pattern with slots 36 and 37.
        /// </summary>
        public CIntermediateResultList fvbr { get { return base[COMBINED_FVBX]; } }
        public CIntermediateResultList fvbt { get { return base[COMBINED_FVBY]; } }
        public CIntermediateResultList fvt { get { return base[COMBINED_FVT]; } }
        public CIntermediateResultList fbr { get { return base[COMBINED_FBX]; } }
        public CIntermediateResultList fbt { get { return base[COMBINED_FBY]; } }
        public CIntermediateResultList fv { get { return base[COMBINED_FV]; } }
        public CIntermediateResultList fa { get { return base[COMBINED_FA]; } }
        /// <summary>
        /// fn reads COMBINED_FB (34). It is the one property here whose name does not match its
        /// constant, so search by the constant when tracing slot 34.
        /// </summary>
        public CIntermediateResultList fn { get { return base[COMBINED_FB]; } }
    }
}
