/*
 * Holds forty intermediate bending values as slots in the CIntermediateResults base, one
 * CIntermediateResultList per slot. The constructor forwards the caller's forceCount and the fixed
 * BENDING_COUNT. Every getter passes a single slot constant to the inherited indexer, so the class
 * keeps no state of its own. Where two getters differ only in a final r or t, the r one reads the
 * X or MAJOR_AXIS slot and the t one reads the matching Y or MINOR_AXIS slot.
 */
using System;
using Bentley.Structural.SteelDesign;
namespace Bentley.Structural.AISISteelDesign.AISI2004.Results {
    class BendingIntermediateResults2004 : CIntermediateResults, IBendingIntermediateResults2004 {
    /// <summary>
    /// Indices run from 0 to 39 without gaps or repeats. Most axis pairs take adjacent slots with X
    /// first. The exception is Ser and Set at 4 and 6, split by MnSectionStrengthr at 5, with
    /// MnSectionStrengtht following at 7.
    /// </summary>
    private const Int32 BENDING_SE_POSX = 0;
        private const Int32 BENDING_SE_NEGX = 1;
        private const Int32 BENDING_SE_POSY = 2;
        private const Int32 BENDING_SE_NEGY = 3;
        private const Int32 BENDING_SEX = 4;
        private const Int32 BENDING_MN_SECTION_STRENGTHX = 5;
        private const Int32 BENDING_SEY = 6;
        private const Int32 BENDING_MN_SECTION_STRENGTHY = 7;
        private const Int32 BENDING_CB_MAJOR_AXIS = 8;
        private const Int32 BENDING_CB_MINOR_AXIS = 9;
        /// <summary>
        /// RO at 10 and the Z entries at 17 to 19 have no X or Y partner.
        /// </summary>
        private const Int32 BENDING_RO = 10;
        private const Int32 BENDING_KX = 11;
        private const Int32 BENDING_LX = 12;
        private const Int32 BENDING_KY = 13;
        private const Int32 BENDING_LY = 14;
        private const Int32 BENDING_SIGMAEX = 15;
        private const Int32 BENDING_SIGMAEY = 16;
        private const Int32 BENDING_KZ = 17;
        private const Int32 BENDING_LZ = 18;
        private const Int32 BENDING_SIGMAZ = 19;
        private const Int32 BENDING_SFX = 20;
        private const Int32 BENDING_SFY = 21;
        private const Int32 BENDING_FEX = 22;
        private const Int32 BENDING_FEY = 23;
        private const Int32 BENDING_CTFX = 24;
        private const Int32 BENDING_CTFY = 25;
        private const Int32 BENDING_CSX = 26;
        private const Int32 BENDING_CSY = 27;
        private const Int32 BENDING_FCX = 28;
        private const Int32 BENDING_FCY = 29;
        private const Int32 BENDING_SCX = 30;
        private const Int32 BENDING_SCY = 31;
        private const Int32 BENDING_MN_LTB_STRENGTHX = 32;
        private const Int32 BENDING_MN_LTB_STRENGTHY = 33;
        private const Int32 BENDING_LU_MAJOR_AXIS = 34;
        private const Int32 BENDING_LU_MINOR_AXIS = 35;
        private const Int32 BENDING_MN_LB_STRENGTHX = 36;
        private const Int32 BENDING_MN_LB_STRENGTHY = 37;
        /// <summary>
        /// Slots 38 and 39 are the last. A new slot would take index 40, with BENDING_COUNT raised
        /// to 41 so the base is sized for it.
        /// </summary>
        private const Int32 BENDING_R_REDUCTION_FACTOR = 38;
        private const Int32 BENDING_MN_WITH_REDUCTION_FACTOR = 39;
        /// <summary>
        /// Equals the number of slots, one above the highest index of 39.
        /// </summary>
        private const Int32 BENDING_COUNT = 40;
        /// <summary>
        /// Passes forceCount through unchanged, together with the fixed slot count.
        /// </summary>
        public BendingIntermediateResults2004(Int32 forceCount) : 
                base(forceCount, BENDING_COUNT)
        {
        }
        public CIntermediateResultList SePosr
        {
            get { return this[BENDING_SE_POSX]; }
        }

        public CIntermediateResultList SeNegr
        {
            get { return this[BENDING_SE_NEGX]; }
        }

        public CIntermediateResultList SePost
        {
            get { return this[BENDING_SE_POSY]; }
        }

        public CIntermediateResultList SeNegt
        {
            get { return this[BENDING_SE_NEGY]; }
        }

        public CIntermediateResultList Ser
        {
            get { return this[BENDING_SEX]; }
        }

        public CIntermediateResultList MnSectionStrengthr
        {
            get { return this[BENDING_MN_SECTION_STRENGTHX]; }
        }

        public CIntermediateResultList Set
        {
            get { return this[BENDING_SEY]; }
        }

        public CIntermediateResultList MnSectionStrengtht
        {
            get { return this[BENDING_MN_SECTION_STRENGTHY]; }
        }

        /// <summary>
        /// Cbr and Cbt read the MAJOR_AXIS and MINOR_AXIS slots, 8 and 9, in the same r-then-t
        /// order as the X and Y pairs.
        /// </summary>
        public CIntermediateResultList Cbr
        {
            get { return this[BENDING_CB_MAJOR_AXIS]; }
        }

        public CIntermediateResultList Cbt
        {
            get { return this[BENDING_CB_MINOR_AXIS]; }
        }

        /// <summary>
        /// ro has no r or t partner and reads slot 10 on its own.
        /// </summary>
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
        /// Kz, Lz and Sigmaz read slots 17 to 19. These sit between the Sigmaer/Sigmaet pair at 15
        /// and 16 and the Sfr/Sft pair at 20 and 21.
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
        
        /// <summary>
        /// Lur and Lut read the major and minor axis slots, 34 and 35.
        /// </summary>
        public CIntermediateResultList Lur
        {
            get { return this[BENDING_LU_MAJOR_AXIS]; }
        }
        
        public CIntermediateResultList Lut
        {
            get { return this[BENDING_LU_MINOR_AXIS]; }
        }
        
        public CIntermediateResultList MnClosedCyllindricalTubularStrengthr
        {
            get { return this[BENDING_MN_LB_STRENGTHX]; }
        }
        
        public CIntermediateResultList MnClosedCyllindricalTubularStrengtht
        {
            get { return this[BENDING_MN_LB_STRENGTHY]; }
        }
        /// <summary>
        /// The trailing r does not mark an axis here: this getter reads slot 38, which has no t
        /// partner.
        /// </summary>
        public CIntermediateResultList RBendingReductionFactor
        {
            get { return this[BENDING_R_REDUCTION_FACTOR]; }
        }
        
        public CIntermediateResultList MnReducedByRotationalStiffness
        {
            get { return this[BENDING_MN_WITH_REDUCTION_FACTOR]; }
        }
    }
}
