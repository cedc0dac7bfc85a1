using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AISISteelDesign.AISI2016.Results
{
    /// <summary>
    /// Represents the intermediate results for beding checks
    /// </summary>
    internal class BendingIntermediateResults2016 : CIntermediateResults, IBendingIntermediateResults2016
    {

        /// <summary>
        /// Slot indices into the table held by CIntermediateResults; each getter below returns the
        /// list stored at its index. Every index must be unique and below BENDING_COUNT, so a new
        /// value takes the next free number and the count is raised with it.
        /// </summary>
        private const int BENDING_SE_POSX = 0;          // kip
        private const int BENDING_SE_NEGX = 1;          // kip
        private const int BENDING_SE_POSY = 2;          // kip
        private const int BENDING_SE_NEGY = 3;          // kip
        private const int BENDING_SEX = 4;          // kip
        /// <summary>
        /// The section-strength slots are placed between the per-axis modulus slots, so the
        /// numbering is not grouped by axis. Find a slot by its name, not by its position in this
        /// list.
        /// </summary>
        private const int BENDING_MN_SECTION_STRENGTHX = 5;
        private const int BENDING_SEY = 6;          // kip
        private const int BENDING_MN_SECTION_STRENGTHY = 7;
        private const int BENDING_CB_MAJOR_AXIS = 8;
        private const int BENDING_CB_MINOR_AXIS = 9;
        private const int BENDING_RO = 10;
        private const int BENDING_KX = 11;  //ksi
        private const int BENDING_LX = 12;  //in
        private const int BENDING_KY = 13;  //ksi
        private const int BENDING_LY = 14;  //in
        private const int BENDING_SIGMAEX = 15;
        private const int BENDING_SIGMAEY = 16;
        private const int BENDING_KZ = 17;  //ksi
        private const int BENDING_LZ = 18;  //in
        private const int BENDING_SIGMAZ = 19;
        private const int BENDING_SFX = 20;
        private const int BENDING_SFY = 21;
        private const int BENDING_FEX = 22;
        private const int BENDING_FEY = 23;
        private const int BENDING_CTFX = 24;
        private const int BENDING_CTFY = 25;
        private const int BENDING_CSX = 26;
        private const int BENDING_CSY = 27;
        private const int BENDING_FCX = 28;
        private const int BENDING_FCY = 29;
        private const int BENDING_SCX = 30;
        private const int BENDING_SCY = 31;
        private const int BENDING_MN_LTB_STRENGTHX = 32;
        private const int BENDING_MN_LTB_STRENGTHY = 33;
        private const int BENDING_LU_MAJOR_AXIS = 34;
        private const int BENDING_LU_MINOR_AXIS = 35;
        private const int BENDING_MN_LB_STRENGTHX = 36;
        private const int BENDING_MN_LB_STRENGTHY = 37;
        private const int BENDING_R_REDUCTION_FACTOR = 38;
        private const int BENDING_MN_WITH_REDUCTION_FACTOR = 39;

        // AISI 2016
        private const int BENDING_S_FIRST_YIELD = 40;
        /// <summary>
        /// These continue the earlier numbering from slot 40 instead of restarting at zero, because
        /// all of them share the one table sized by BENDING_COUNT.
        /// </summary>
        private const int BENDING_MY = 41;
        private const int BENDING_SF = 42;
        private const int BENDING_LCR = 43;
        private const int BENDING_LM = 44;
        private const int BENDING_BETA = 45;
        private const int BENDING_KPHIFE = 46;
        private const int BENDING_KPHIWE = 47;
        private const int BENDING_KPHI = 48;
        private const int BENDING_KPHIFG = 49;
        private const int BENDING_KPHIWG = 50;
        private const int BENDING_FD = 51;
        private const int BENDING_MCRD = 52;
        private const int BENDING_LAMBDAD = 53;
        private const int BENDING_MN_DISTORTIONAL_BUCKLING = 54;
        private const int BENDING_SE = 55;
        private const int BENDING_SE_TENSION = 56;
        private const int BENDING_MN_LOCAL_BUCKLING = 57;
        private const int BENDING_SEY_FN = 58;
        private const int BENDING_SEY_TENSION = 59;
        private const int BENDING_MN_LOCAL_BUCKLING_STRENGTHY = 60;

        /// <summary>
        /// This is one past the highest index (60), giving 61 slots. An index equal to or above it
        /// has no slot in the table built by the base constructor.
        /// </summary>
        private const int BENDING_COUNT = 61;

        /// <summary>
        /// forceCount is passed to the base unchanged, and BENDING_COUNT fixes how many result
        /// lists exist.
        /// </summary>
        public BendingIntermediateResults2016(int forceCount)
            : base(forceCount, BENDING_COUNT)
        { }

        /// <summary>
        /// Effective section modulus with reapect to x, tension at top - kip
        /// </summary>
        public CIntermediateResultList SePosr
        {
            // Properties ending in r read the X-named slots, and properties ending in t read the
            // Y-named slots. Keep that pairing when adding further axis values.
            get { return this[BENDING_SE_POSX]; }
        }

        /// <summary>
        /// Effective section modulus with reapect to x, tension at bottom - kip
        /// </summary>
        public CIntermediateResultList SeNegr
        {
            get { return this[BENDING_SE_NEGX]; }
        }

        /// <summary>
        /// Effective section modulus with reapect to y, tension at tension flange - kip
        /// </summary>
        public CIntermediateResultList SePost
        {
            get { return this[BENDING_SE_POSY]; }
        }

        /// <summary>
        /// Effective section modulus with reapect to y, tension at compression flange - kip
        /// </summary>
        public CIntermediateResultList SeNegt
        {
            get { return this[BENDING_SE_NEGY]; }
        }

        /// <summary>
        /// Effective section modulus with reapect to x - kip
        /// </summary>
        public CIntermediateResultList Ser
        {
            get { return this[BENDING_SEX]; }
        }

        public CIntermediateResultList MnSectionStrengthr
        {
            get { return this[BENDING_MN_SECTION_STRENGTHX]; }
        }

        /// <summary>
        /// Effective section modulus with reapect to y - kip
        /// </summary>
        public CIntermediateResultList Set
        {
            get { return this[BENDING_SEY]; }
        }

        public CIntermediateResultList MnSectionStrengtht
        {
            get { return this[BENDING_MN_SECTION_STRENGTHY]; }
        }

        /// <summary>
        /// The Cb and Lu slots use MAJOR and MINOR names instead of X and Y, but they follow the
        /// same rule: r reads the major axis and t reads the minor axis.
        /// </summary>
        public CIntermediateResultList Cbr
        {
            get { return this[BENDING_CB_MAJOR_AXIS]; }
        }

        public CIntermediateResultList Cbt
        {
            get { return this[BENDING_CB_MINOR_AXIS]; }
        }

        public CIntermediateResultList ro
        {
            get { return this[BENDING_RO]; }
        }

        public CIntermediateResultList Kr
        {
            get { return this[BENDING_KX]; }
        }

        public CIntermediateResultList Lr
        {
            get { return this[BENDING_LX]; }
        }

        public CIntermediateResultList Kt
        {
            get { return this[BENDING_KY]; }
        }

        public CIntermediateResultList Lt
        {
            get { return this[BENDING_LY]; }
        }

        public CIntermediateResultList Sigmaer
        {
            get { return this[BENDING_SIGMAEX]; }
        }

        public CIntermediateResultList Sigmaet
        {
            get { return this[BENDING_SIGMAEY]; }
        }

        /// <summary>
        /// Kz, Lz and Sigmaz have no axis suffix. Each has a single slot, unlike the r/t pairs
        /// around it.
        /// </summary>
        public CIntermediateResultList Kz
        {
            get { return this[BENDING_KZ]; }
        }

        public CIntermediateResultList Lz
        {
            get { return this[BENDING_LZ]; }
        }

        public CIntermediateResultList Sigmaz
        {
            get { return this[BENDING_SIGMAZ]; }
        }

        public CIntermediateResultList Sfr
        {
            get { return this[BENDING_SFX]; }
        }

        public CIntermediateResultList Sft
        {
            get { return this[BENDING_SFY]; }
        }

        public CIntermediateResultList Fer
        {
            get { return this[BENDING_FEX]; }
        }

        public CIntermediateResultList Fet
        {
            get { return this[BENDING_FEY]; }
        }

        public CIntermediateResultList CTFr
        {
            get { return this[BENDING_CTFX]; }
        }

        public CIntermediateResultList CTFt
        {
            get { return this[BENDING_CTFY]; }
        }

        public CIntermediateResultList Csr
        {
            get { return this[BENDING_CSX]; }
        }

        public CIntermediateResultList Cst
        {
            get { return this[BENDING_CSY]; }
        }

        public CIntermediateResultList Fcr
        {
            get { return this[BENDING_FCX]; }
        }

        public CIntermediateResultList Fct
        {
            get { return this[BENDING_FCY]; }
        }

        public CIntermediateResultList Scr
        {
            get { return this[BENDING_SCX]; }
        }

        public CIntermediateResultList Sct
        {
            get { return this[BENDING_SCY]; }
        }

        public CIntermediateResultList MnLateralTorsionalBucklingStrengthr
        {
            get { return this[BENDING_MN_LTB_STRENGTHX]; }
        }

        public CIntermediateResultList MnLateralTorsionalBucklingStrengtht
        {
            get { return this[BENDING_MN_LTB_STRENGTHY]; }
        }

        public CIntermediateResultList Lur
        {
            get { return this[BENDING_LU_MAJOR_AXIS]; }
        }

        public CIntermediateResultList Lut
        {
            get { return this[BENDING_LU_MINOR_AXIS]; }
        }

        /// <summary>
        /// These read the slots named MN_LB_STRENGTH. The index decides what is stored here, not
        /// the property name, so renaming either one does not move the data.
        /// </summary>
        public CIntermediateResultList MnClosedCyllindricalTubularStrengthr
        {
            get { return this[BENDING_MN_LB_STRENGTHX]; }
        }

        public CIntermediateResultList MnClosedCyllindricalTubularStrengtht
        {
            get { return this[BENDING_MN_LB_STRENGTHY]; }
        }

        public CIntermediateResultList RBendingReductionFactor
        {
            get { return this[BENDING_R_REDUCTION_FACTOR]; }
        }

        /// <summary>
        /// Reads the slot that follows the R factor in slot 38. Both values are stored next to each
        /// other for each entry.
        /// </summary>
        public CIntermediateResultList MnReducedByRotationalStiffness
        {
            get { return this[BENDING_MN_WITH_REDUCTION_FACTOR]; }
        }

        // AISI 2016
        /// <summary>
        /// In kips - First-yield section modulus calculated as specified in Section 2.3.1
        /// </summary>
        public CIntermediateResultList Sfy
        { get { return this[BENDING_S_FIRST_YIELD]; } }

        /// <summary>
        /// In kip-in. - Yield moment (modified in consideration of the Mallet yield criterion, if applicable).
        /// </summary>
        public CIntermediateResultList My
        { get { return this[BENDING_MY]; } }

        /// <summary>
        /// In kips - Section modulus determined using the full unreduced cross-sectional area of the full stiffened element and disregarding any unstiffened element or edge stiffener within the compression region (in in.3).
        /// </summary>
        public CIntermediateResultList Sf
        { get { return this[BENDING_SF]; } }

        /// <summary>
        /// In inchs - Critical length of the member in in. for distortional buckling determined as specified in AISI Specification Appendix 1 Section 1.2.3.
        /// </summary>
        public CIntermediateResultList Lcr
        { get { return this[BENDING_LCR]; } }

        /// <summary>
        /// In inchs -Halfwave length in in. for distortional buckling determined as specified in AISI Specification Appendix 1 Section 1.2.3.
        /// </summary>
        public CIntermediateResultList Lm
        { get { return this[BENDING_LM]; } }

        /// <summary>
        /// Factor used to determine the In kips - elastic distortional buckling moment, Mcrd, as specified in AISI Specification Appendix 1 Section 1.2.3
        /// </summary>
        public CIntermediateResultList Beta
        { get { return this[BENDING_BETA]; } }

        /// <summary>
        /// Elastic rotational stiffness provided by the flange to the flange-lip component assuming an unbraced length of zero for the flanges.
        /// </summary>
        public CIntermediateResultList kphife
        { get { return this[BENDING_KPHIFE]; } }

        /// <summary>
        /// Elastic rotational stiffness provided by the web to the flange-lip component assuming an unbraced length of zero for the flange.
        /// </summary>
        public CIntermediateResultList kphiwe
        { get { return this[BENDING_KPHIWE]; } }

        /// <summary>
        /// Elastic rotational stiffness provided by the flange and web to the flange-lip component assuming an unbraced length of zero for the flange and web as specified in AISI Specification Appendix 1 Section 1.2.3.
        /// </summary>
        public CIntermediateResultList kphi
        { get { return this[BENDING_KPHI]; } }

        /// <summary>
        /// Elastic rotational stiffness provided by the flange to the flange-lip component accounting for the actual unbraced length of the flanges.
        /// </summary>
        public CIntermediateResultList kphifg
        { get { return this[BENDING_KPHIFG]; } }

        /// <summary>
        /// Elastic rotational stiffness provided by the web to the flange-lip component accounting for the actual unbraced length of the flange.
        /// </summary>
        public CIntermediateResultList kphiwg
        { get { return this[BENDING_KPHIWG]; } }

        /// <summary>
        /// Elastic local buckling stress including the rotational restraint of one flange in in. - Elastic buckling stress for local plate buckling assuming the rotational restraint provided by one flange as specified in AISI Specification Appendix 1 Section 1.2.3.
        /// </summary>
        public CIntermediateResultList Fd
        { get { return this[BENDING_FD]; } }

        /// <summary>
        /// In kip-inch - Elastic distortional buckling moment as specified in AISI Specification Appendix 1 Section 1.2.3.
        /// </summary>
        public CIntermediateResultList Mcrd
        {
            get { return this[BENDING_MCRD]; }
        }

        /// <summary>
        /// In kip-inch - elastic local buckling moment determined with the influence of the end restraint assumed to be zero for DSM Appendix 1
        /// </summary>
        public CIntermediateResultList Lambdad
        {
            get { return this[BENDING_LAMBDAD]; }
        }


        /// <summary>
        /// For flexural members susceptible to distortional buckling, the nominal distortional buckling mement strength
        /// shall be taken as the minimum of Mnl and Mnd when Mcrd&lt;1.51My, else Mnd=My
        /// </summary>
        public CIntermediateResultList MnDistortionalBuckling
        {
            // Worked example of the threshold in the summary: with My = 100 kip-in the bound is
            // 151 kip-in. An Mcrd of 140 kip-in uses the minimum of Mnl and Mnd, while an Mcrd of
            // 160 kip-in gives My.
            get { return this[BENDING_MN_DISTORTIONAL_BUCKLING]; }
        }

        /// <summary>
        /// Effective section modulus with respect to the extreme tension fiber and relative to the centroidal axis parallel to the web of the effective section calculated at Mcrd Sx in. - See Reference 4
        /// </summary>
        public CIntermediateResultList Se
        {
            get { return this[BENDING_SE]; }
        }


        /// <summary>
        /// With to Se
        /// </summary>
        public CIntermediateResultList SeTension
        {
            // Slots 55 to 57 hold Se, SeTension and MnLocalBuckling in that order. Writers must
            // use these exact indices to keep the three values matched.
            get { return this[BENDING_SE_TENSION]; }
        }


        /// <summary>
        /// When local buckling interacts with distortional buckling, the nominal flexural strength, Mnl, shall be calculated using the effective section modulus, Se
        /// </summary>
        public CIntermediateResultList MnLocalBuckling
        {
            get { return this[BENDING_MN_LOCAL_BUCKLING]; }
        }

        /// <summary>
        /// With to SeTension
        /// </summary>
        public CIntermediateResultList SetFn
        {
            // SetFn, SetTension and MnLocalBucklingt read the Y-named slots 58 to 60. They are the
            // t counterparts of slots 55 to 57 and appear in the same order.
            get { return this[BENDING_SEY_FN]; }
        }


        /// <summary>
        /// With to MnLocalBuckling
        /// </summary>
        public CIntermediateResultList SetTension
        {
            get { return this[BENDING_SEY_TENSION]; }
        }


        /// <summary>
        /// With to MnLocalBuckling
        /// </summary>
        public CIntermediateResultList MnLocalBucklingt
        {
            get { return this[BENDING_MN_LOCAL_BUCKLING_STRENGTHY]; }
        }
    }
}
