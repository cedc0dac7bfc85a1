/*
 * Keeps the intermediate values of the shear check as 16 result lists in the base collection, one
 * fixed slot per quantity, each exposed read-only through a property. Quantities come in axis
 * pairs, with R at the even slot and T at the following odd slot: Kvr is 0 and Kvt is 1, Avr is 2
 * and Avt is 3, up to the buckling stress pair at 14 and 15.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.Results
{
    internal class ShearIntermediateResults07WSD : CIntermediateResults, IShearIntermediateResults07WSD
    {
        private const int SHEAR_KVR = 0;
        private const int SHEAR_KVT = 1;
        private const int SHEAR_AVR = 2;
        private const int SHEAR_AVT = 3;
        private const int SHEAR_TAUCRER = 4;
        private const int SHEAR_TAUCRET = 5;
        private const int SHEAR_LAMBDAWR = 6;
        private const int SHEAR_LAMBDAWT = 7;
        private const int SHEAR_TAUBR = 8;
        private const int SHEAR_TAUBT = 9;
        private const int SHEAR_VNR = 10;
        private const int SHEAR_VNT = 11;
        private const int SHEAR_ALLOWABLE_PURE_SHEAR_STRESSR = 12;
        private const int SHEAR_ALLOWABLE_PURE_SHEAR_STRESST = 13;
        private const int SHEAR_ALLOWABLE_SHEAR_BUCKLING_STRESSR = 14;
        private const int SHEAR_ALLOWABLE_SHEAR_BUCKLING_STRESST = 15;
        /// <summary>
        /// One more than the last slot, 15; a new R/T pair would take 16 and 17 and raise this to
        /// 18.
        /// </summary>
        private const int SHEAR_COUNT = 16;

        /// <summary>
        /// Passes the force count and the 16-slot total to the base, which holds all the lists
        /// these properties return.
        /// </summary>
        public ShearIntermediateResults07WSD(int forceCount) : base(forceCount, SHEAR_COUNT)
        {
        }

        #region IShearIntermediateResults07WSD Members

        public CIntermediateResultList Kvr
        {
            get { return base[SHEAR_KVR]; }
        }

        public CIntermediateResultList Kvt
        {
            get { return base[SHEAR_KVT]; }
        }

        public CIntermediateResultList Avr
        {
            get { return base[SHEAR_AVR]; }
        }

        public CIntermediateResultList Avt
        {
            get { return base[SHEAR_AVT]; }
        }

        public CIntermediateResultList TauCREr
        {
            get { return base[SHEAR_TAUCRER]; }
        }

        public CIntermediateResultList TauCREt
        {
            get { return base[SHEAR_TAUCRET]; }
        }

        public CIntermediateResultList LambdaWr
        {
            get { return base[SHEAR_LAMBDAWR]; }
        }

        public CIntermediateResultList LambdaWt
        {
            get { return base[SHEAR_LAMBDAWT]; }
        }

        public CIntermediateResultList Taubr
        {
            get { return base[SHEAR_TAUBR]; }
        }

        public CIntermediateResultList Taubt
        {
            get { return base[SHEAR_TAUBT]; }
        }

        public CIntermediateResultList Vnr
        {
            get { return base[SHEAR_VNR]; }
        }

        public CIntermediateResultList Vnt
        {
            get { return base[SHEAR_VNT]; }
        }

        /// <summary>
        /// Slots 12 and 13 hold the allowable pure shear stresses and slots 14 and 15 the allowable
        /// shear buckling stresses, kept apart from the Taub and Vn pairs at 8 to 11.
        /// </summary>
        public CIntermediateResultList AllowablePureShearStressr
        {
            get { return base[SHEAR_ALLOWABLE_PURE_SHEAR_STRESSR]; }
        }

        public CIntermediateResultList AllowablePureShearStresst
        {
            get { return base[SHEAR_ALLOWABLE_PURE_SHEAR_STRESST]; }
        }

        public CIntermediateResultList AllowableShearBucklingStressr
        {
            get { return base[SHEAR_ALLOWABLE_SHEAR_BUCKLING_STRESSR]; }
        }

        public CIntermediateResultList AllowableShearBucklingStresst
        {
            get { return base[SHEAR_ALLOWABLE_SHEAR_BUCKLING_STRESST]; }
        }

        #endregion
    }
}
