/*
 * Stores the intermediate values of the combined-force checks: thirty-five result lists reached by
 * slot index through the inherited indexer. Cross-section, member and LTB variants of the same
 * quantity sit in separate slots, and the torsion-related values come after them. The constructor
 * asks the base for COMBINED_FORCES_COUNT lists, and each property returns exactly one slot, so
 * the constant chain, the count and the property indices must agree.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_14.Results
{
    internal class CCombinedForcesIntermediateResults14 : CIntermediateResults, ICombinedForcesIntermediateResults14
    {
        #region Intermediate Results
        /// <summary>
        /// Constants run from 0 to 34, each one past the last; their order fixes every index, so
        /// inserting a constant renumbers all that follow it.
        /// </summary>
        private const int COMBINED_FORCES_BETA_CROSS_SECTION = 0;
        private const int COMBINED_FORCES_BETA = COMBINED_FORCES_BETA_CROSS_SECTION + 1;
        private const int COMBINED_FORCES_CR_CROSS_SECTION = COMBINED_FORCES_BETA + 1;
        private const int COMBINED_FORCES_MRR_CROSS_SECTION = COMBINED_FORCES_CR_CROSS_SECTION + 1;
        private const int COMBINED_FORCES_MRT_CROSS_SECTION = COMBINED_FORCES_MRR_CROSS_SECTION + 1;
        private const int COMBINED_FORCES_OMEGA_1R = COMBINED_FORCES_MRT_CROSS_SECTION + 1;
        private const int COMBINED_FORCES_OMEGA_1T = COMBINED_FORCES_OMEGA_1R + 1;
        /// <summary>
        /// KR and KT are 7 and 8; with CER at 9 they close the run of ten slots whose properties
        /// index with literals rather than these names.
        /// </summary>
        private const int COMBINED_FORCES_KR = COMBINED_FORCES_OMEGA_1T + 1;
        private const int COMBINED_FORCES_KT = COMBINED_FORCES_KR + 1;
        private const int COMBINED_FORCES_CER = COMBINED_FORCES_KT + 1; 
        private const int COMBINED_FORCES_CET = COMBINED_FORCES_CER + 1;
        private const int COMBINED_FORCES_U1R_CROSS_SECTION = COMBINED_FORCES_CET + 1;
        private const int COMBINED_FORCES_U1T_CROSS_SECTION = COMBINED_FORCES_U1R_CROSS_SECTION + 1;
        private const int COMBINED_FORCES_U1R_MEMBER = COMBINED_FORCES_U1T_CROSS_SECTION + 1;
        private const int COMBINED_FORCES_U1T_MEMBER = COMBINED_FORCES_U1R_MEMBER + 1;
        private const int COMBINED_FORCES_U1R_LTB = COMBINED_FORCES_U1T_MEMBER + 1;
        private const int COMBINED_FORCES_U1T_LTB = COMBINED_FORCES_U1R_LTB + 1;
        /// <summary>
        /// The member and LTB resistance slots, 17 to 20, come after the six U1 slots, 11 to 16,
        /// and do not sit beside the cross-section resistances at 2 to 4.
        /// </summary>
        private const int COMBINED_FORCES_CR_MEMBER = COMBINED_FORCES_U1T_LTB + 1; 
        private const int COMBINED_FORCES_CR_LTB = COMBINED_FORCES_CR_MEMBER + 1; 
        private const int COMBINED_FORCES_MRR_LTB = COMBINED_FORCES_CR_LTB + 1; 
        private const int COMBINED_FORCES_MRR_BIAXIAL = COMBINED_FORCES_MRR_LTB + 1; 
        private const int COMBINED_FORCES_TR = COMBINED_FORCES_MRR_BIAXIAL + 1; 
        private const int COMBINED_FORCES_VRT = COMBINED_FORCES_TR + 1;
        private const int COMBINED_FORCES_CF = COMBINED_FORCES_VRT + 1;
        private const int COMBINED_FORCES_MFR = COMBINED_FORCES_CF + 1;
        private const int COMBINED_FORCES_MFT = COMBINED_FORCES_MFR + 1;
        private const int COMBINED_FORCES_TF = COMBINED_FORCES_MFT + 1;
        private const int COMBINED_FORCES_VFT = COMBINED_FORCES_TF + 1;
        /// <summary>
        /// Slots 28 to 34 hold the bending-and-torsion values; SY_FLANGE at 34 is the last, and the
        /// count below depends on that.
        /// </summary>
        private const int COMBINED_BENDING_AND_TORSION_NORMAL_STRESS = COMBINED_FORCES_VFT + 1;
        private const int COMBINED_A = COMBINED_BENDING_AND_TORSION_NORMAL_STRESS + 1;
        private const int COMBINED_U = COMBINED_A + 1;
        private const int COMBINED_UL = COMBINED_U + 1;
        private const int COMBINED_TORSION_CORRECTION_FACTOR_BETA = COMBINED_UL + 1;
        private const int COMBINED_MFL = COMBINED_TORSION_CORRECTION_FACTOR_BETA + 1;
        private const int COMBINED_SY_FLANGE = COMBINED_MFL + 1;
        /// <summary>
        /// One past SY_FLANGE, so 35; if a new last slot is chained without moving this count to
        /// it, that slot falls outside the lists the base creates.
        /// </summary>
        private const int COMBINED_FORCES_COUNT = COMBINED_SY_FLANGE + 1;
        #endregion

        #region Constructor

        /// <summary>
        /// The force count goes straight to the base with the slot count; nothing else is set up
        /// here.
        /// </summary>
        public CCombinedForcesIntermediateResults14(int ForceCount) : base(ForceCount, COMBINED_FORCES_COUNT)
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// The first ten properties, BetaCrossSection to Cer, index with literals 0 to 9, which
        /// currently equal the first ten constants in order. Reordering or inserting constants
        /// before slot 10 changes the constants but not these literals, so both must be edited
        /// together.
        /// </summary>
        public CIntermediateResultList BetaCrossSection
        {
            get { return this[0]; }
        }
        public CIntermediateResultList Beta
        {
            get { return this[1]; }
        }
        public CIntermediateResultList CrCrossSection
        {
            get { return this[2]; }
        }
        public CIntermediateResultList MrrCrossSection
        {
            get { return this[3]; }
        }
        public CIntermediateResultList MrtCrossSection
        {
            get { return this[4]; }
        }
        public CIntermediateResultList Omega1r
        {
            get { return this[5]; }
        }
        public CIntermediateResultList Omega1t
        {
            get { return this[6]; }
        }
        public CIntermediateResultList kr
        {
            get { return this[7]; }
        }

        public CIntermediateResultList kt
        {
            get { return this[8]; }
        }
        public CIntermediateResultList Cer
        {
            get { return this[9]; }
        }
        /// <summary>
        /// From Cet on, each property indexes by its named constant, so it follows the constant if
        /// the chain is renumbered.
        /// </summary>
        public CIntermediateResultList Cet
        {
            get { return this[COMBINED_FORCES_CET]; }
        }
        public CIntermediateResultList U1rCrossSection
        {
            get { return this[COMBINED_FORCES_U1R_CROSS_SECTION]; }
        }
        public CIntermediateResultList U1tCrossSection
        {
            get { return this[COMBINED_FORCES_U1T_CROSS_SECTION]; }
        }
        public CIntermediateResultList U1rMember
        {
            get { return this[COMBINED_FORCES_U1R_MEMBER]; }
        }
        public CIntermediateResultList U1tMember
        {
            get { return this[COMBINED_FORCES_U1T_MEMBER]; }
        }
        public CIntermediateResultList U1rLTB
        {
            get { return this[COMBINED_FORCES_U1R_LTB]; }
        }
        public CIntermediateResultList U1tLTB
        {
            get { return this[COMBINED_FORCES_U1T_LTB]; }
        }
        public CIntermediateResultList CrMember
        {
            get { return this[COMBINED_FORCES_CR_MEMBER]; }
        }
        public CIntermediateResultList CrLTB
        {
            get { return this[COMBINED_FORCES_CR_LTB]; }
        }
        public CIntermediateResultList MrrLTB
        {
            get { return this[COMBINED_FORCES_MRR_LTB]; }
        }
        public CIntermediateResultList MrrBiaxial
        {
            get { return this[COMBINED_FORCES_MRR_BIAXIAL]; }
        }
        /// <summary>
        /// Tr, Vrt, Cf, Mfr, Mft, Tf and Vft occupy slots 21 to 27 in that order.
        /// </summary>
        public CIntermediateResultList Tr
        {
            get { return this[COMBINED_FORCES_TR]; }
        }
        public CIntermediateResultList Vrt
        {
            get { return this[COMBINED_FORCES_VRT]; }
        }
        public CIntermediateResultList Cf
        {
            get { return this[COMBINED_FORCES_CF]; }
        }
        public CIntermediateResultList Mfr
        {
            get { return this[COMBINED_FORCES_MFR]; }
        }
        public CIntermediateResultList Mft
        {
            get { return this[COMBINED_FORCES_MFT]; }
        }
        public CIntermediateResultList Tf
        {
            get { return this[COMBINED_FORCES_TF]; }
        }
        public CIntermediateResultList Vft
        {
            get { return this[COMBINED_FORCES_VFT]; }
        }
        public CIntermediateResultList BendingAndTorsionNormalStress
        {
            get { return this[COMBINED_BENDING_AND_TORSION_NORMAL_STRESS]; }
        }
        /// <summary>
        /// The lowercase properties a, u and uL read slots 29, 30 and 31.
        /// </summary>
        public CIntermediateResultList a
        {
            get { return this[COMBINED_A]; }
        }
        public CIntermediateResultList u
        {
            get { return this[COMBINED_U]; }
        }
        public CIntermediateResultList uL
        {
            get { return this[COMBINED_UL]; }
        }
        public CIntermediateResultList TorsionCorrectionFactorBeta
        {
            get { return this[COMBINED_TORSION_CORRECTION_FACTOR_BETA]; }
        }
        public CIntermediateResultList Mfl 
        {
            get { return this[COMBINED_MFL]; }
        }
        public CIntermediateResultList SyFlange
        {
            get { return this[COMBINED_SY_FLANGE]; }
        }
        #endregion
    }
}
