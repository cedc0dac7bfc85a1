/*
 * Holds ten intermediate shear values in the CIntermediateResults base, sized by the caller's
 * forceCount and the fixed SHEAR_COUNT. Each getter hands one slot constant to the inherited
 * indexer.
 */
using System;
using Bentley.Structural.SteelDesign;
namespace Bentley.Structural.AISISteelDesign.AISI2004.Results
{
    class ShearIntermediateResults2004 : CIntermediateResults, IShearIntermediateResults2004
    {
        /// <summary>
        /// Pairs take adjacent slots, but the order flips partway. Vn, kv and Fv go T then R at 0
        /// to 5, while web depth and shear area go R then T at 6 to 9.
        /// </summary>
        private const Int32 VNT = 0;
        private const Int32 VNR = 1;
        private const Int32 KVT = 2;
        private const Int32 KVR = 3;
        private const Int32 FVT = 4;
        private const Int32 FVR = 5;
        private const Int32 DEPTHOFFLATPORTIONOFWEBR = 6;
        private const Int32 DEPTHOFFLATPORTIONOFWEBT = 7;
        private const Int32 AWR = 8;
        private const Int32 AWT = 9;
        /// <summary>
        /// One above the highest index, 9.
        /// </summary>
        private const Int32 SHEAR_COUNT = 10;
               
        public ShearIntermediateResults2004(Int32 forceCount) :
                base(forceCount, SHEAR_COUNT)
        {
        }

        public CIntermediateResultList Vnt
        {
            get { return this[VNT]; }

        }

        public CIntermediateResultList Vnr
        {
            get { return this[VNR]; }

        }

        public CIntermediateResultList kvt
        {
            get { return this[KVT]; }
        }

        public CIntermediateResultList kvr
        {
            get { return this[KVR]; }

        }

        public CIntermediateResultList Fvt
        {
            get { return this[FVT]; }

        }

        public CIntermediateResultList Fvr
        {
            get { return this[FVR]; }

        }

        public CIntermediateResultList DepthOfFlatPortionOfWeb_hr
        {
            get
            {
                return this[DEPTHOFFLATPORTIONOFWEBR];
            }
        }

        public CIntermediateResultList DepthOfFlatPortionOfWeb_ht
        {
            get
            {
                return this[DEPTHOFFLATPORTIONOFWEBT];
            }
        }

        /// <summary>
        /// ShearArear and ShearAreat read the AWR and AWT slots, 8 and 9.
        /// </summary>
        public CIntermediateResultList ShearArear
        {
            get { return this[AWR]; }

        }

        public CIntermediateResultList ShearAreat
        {
            get { return this[AWT]; }

        }
    }
}
