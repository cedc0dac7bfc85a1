/*
 * Holds twenty-four intermediate values of the combined-forces checks in the CIntermediateResults
 * base, one CIntermediateResultList per slot. The constructor forwards the caller's forceCount
 * with the fixed COMBINED_FORCES_COUNT. Each getter passes one slot constant to the inherited
 * indexer. Both the constants and the getter names here use x and y suffixes, whereas the bending
 * and shear classes use r and t getters. Getter order matches slot order, so the Nth getter reads
 * slot N-1.
 */
using System;

namespace Bentley.Structural.AISISteelDesign.AISI2004.Results
{
    using Bentley.Structural.SteelDesign;
    class CombinedForcesIntermediateResults2004 : CIntermediateResults, ICombinedForcesIntermediateResults2004
    {
        /// <summary>
        /// Slots 0 to 23 are each used once. Every x entry except Mnxo at 15 is followed directly
        /// by its y partner.
        /// </summary>
        private const Int32 COMBINED_ALPHAX = 0;
        private const Int32 COMBINED_ALPHAY = 1;
        private const Int32 COMBINED_CMX = 2;
        private const Int32 COMBINED_CMY = 3;
        private const Int32 COMBINED_PHIVNX = 4;
        private const Int32 COMBINED_PHIVNY = 5;
        private const Int32 COMBINED_VX = 6;
        private const Int32 COMBINED_VY = 7;
        /// <summary>
        /// Slots 8 to 14 are single values with no x or y partner: the tension, compression and
        /// crippling entries.
        /// </summary>
        private const Int32 COMBINED_PHITN = 8;
        private const Int32 COMBINED_PT = 9;
        private const Int32 COMBINED_PHIPN = 10;
        private const Int32 COMBINED_PHIPNO = 11;
        private const Int32 COMBINED_PC = 12;
        private const Int32 COMBINED_PHIPN_CRIPPLING = 13;
        private const Int32 COMBINED_P_CRIPPLING = 14;
        private const Int32 COMBINED_MNXO = 15;
        private const Int32 COMBINED_PHIMNXO = 16;
        private const Int32 COMBINED_PHIMNYO = 17;
        private const Int32 COMBINED_PHIMNX = 18;
        private const Int32 COMBINED_PHIMNY = 19;
        private const Int32 COMBINED_PHIMNXT = 20;
        private const Int32 COMBINED_PHIMNYT = 21;
        private const Int32 COMBINED_MX = 22;
        private const Int32 COMBINED_MY = 23;
        /// <summary>
        /// One above the highest index, 23. A new slot would take 24, and this count would become
        /// 25.
        /// </summary>
        private const Int32 COMBINED_FORCES_COUNT = 24;

        public CombinedForcesIntermediateResults2004(Int32 forceCount) :
                base(forceCount, COMBINED_FORCES_COUNT)
        {
        }
        public CIntermediateResultList Alphax
        {
            get { return this[COMBINED_ALPHAX]; }
        }

        public CIntermediateResultList Alphay
        {
            get { return this[COMBINED_ALPHAY]; }
        }
        public CIntermediateResultList Cmx
        {
            get { return this[COMBINED_CMX]; }
        }
        public CIntermediateResultList Cmy
        {
            get { return this[COMBINED_CMY]; }
        }
        public CIntermediateResultList PhiVnx
        {
            get { return this[COMBINED_PHIVNX]; }
        }
        public CIntermediateResultList PhiVny
        {
            get { return this[COMBINED_PHIVNY]; }
        }
        public CIntermediateResultList Vx
        {
            get { return this[COMBINED_VX]; }
        }
        public CIntermediateResultList Vy
        {
            get { return this[COMBINED_VY]; }
        }
        public CIntermediateResultList PhiTn
        {
            get { return this[COMBINED_PHITN]; }
        }
        public CIntermediateResultList Pt
        {
            get { return this[COMBINED_PT]; }
        }
        public CIntermediateResultList PhiPn
        {
            get { return this[COMBINED_PHIPN]; }
        }
        public CIntermediateResultList PhiPno
        {
            get { return this[COMBINED_PHIPNO]; }
        }
        public CIntermediateResultList Pc
        {
            get { return this[COMBINED_PC]; }
        }
        /// <summary>
        /// Reads slot 13, while Pcripling below reads slot 14.
        /// </summary>
        public CIntermediateResultList PnCrippling
        {
            get { return this[COMBINED_PHIPN_CRIPPLING]; }
        }
        public CIntermediateResultList Pcripling
        {
            get { return this[COMBINED_P_CRIPPLING]; }
        }
        public CIntermediateResultList Mnxo
        {
            get { return this[COMBINED_MNXO]; }
        }
        public CIntermediateResultList PhiMnxo
        {
            get { return this[COMBINED_PHIMNXO]; }
        }
        public CIntermediateResultList PhiMnyo
        {
            get { return this[COMBINED_PHIMNYO]; }
        }
        public CIntermediateResultList PhiMnx
        {
            get { return this[COMBINED_PHIMNX]; }
        }
        public CIntermediateResultList PhiMny
        {
            get { return this[COMBINED_PHIMNY]; }
        }
        public CIntermediateResultList PhiMnxt
        {
            get { return this[COMBINED_PHIMNXT]; }
        }
        public CIntermediateResultList PhiMnyt
        {
            get { return this[COMBINED_PHIMNYT]; }
        }
        public CIntermediateResultList Mx
        {
            get { return this[COMBINED_MX]; }
        }
        public CIntermediateResultList My
        {
            get { return this[COMBINED_MY]; }
        }
    }
}
