/*
 * Names nineteen slots of a CIntermediateResults collection, and each property returns the
 * IIntermediateResultList that the base indexer holds at its constant. The constructor passes the
 * force count and INTERMEDIATE_RESULT_COUNT to the base, so the constants and the count must
 * agree.
 */
using ASSteelDesignLibrary;
using SteelDesignLibrary;

namespace AS4100_98
{
    /// <summary>
    /// Shear, 5.11 and 5.12.
    /// </summary>
    internal class CShearIntermediateResults : CIntermediateResults, IShearIntermediateResults
    {
        /// <summary>
        /// The first five slots, 0 to 4, stand alone. From LAMBDA_WPR on, the constants come in
        /// pairs with R and T endings at consecutive indices, from 5 and 6 up to 17 and 18.
        /// </summary>
        private const int WEB_FY_SHEAR = 0;
        private const int FLANGE_FY_SHEAR = 1;
        private const int ALPHA_V = 2;
        private const int ALPHA_D = 3;
        private const int ALPHA_F = 4;
        private const int LAMBDA_WPR = 5;
        private const int LAMBDA_WPT = 6;
        private const int VWR = 7;
        private const int VWT = 8;
        private const int VBR = 9;
        private const int VBT = 10;
        private const int VUR = 11;
        private const int VUT = 12;
        private const int VVR = 13;
        private const int VVT = 14;
        private const int REDUCTION_FACTORR = 15;
        private const int REDUCTION_FACTORT = 16;
        private const int VVMR = 17;
        private const int VVMT = 18;
        /// <summary>
        /// Nineteen is one past VVMT at 18. Adding a slot means giving it index 19 and raising this
        /// count to 20.
        /// </summary>
        private const int INTERMEDIATE_RESULT_COUNT = 19;

        public CShearIntermediateResults(int ForceCount) : base(ForceCount, INTERMEDIATE_RESULT_COUNT)
        {
        }

        public IIntermediateResultList WebFyShear
        {
            get { return this[WEB_FY_SHEAR]; }
        }

        public IIntermediateResultList FlangeFyShear
        {
            get { return this[FLANGE_FY_SHEAR]; }
        }

        /// <summary>
        /// AlphaV, AlphaD and AlphaF read slots 2, 3 and 4, and none of them has an R or T partner.
        /// </summary>
        public IIntermediateResultList AlphaV
        {
            get { return this[ALPHA_V]; }
        }

        public IIntermediateResultList AlphaD
        {
            get { return this[ALPHA_D]; }
        }

        public IIntermediateResultList AlphaF
        {
            get { return this[ALPHA_F]; }
        }

        public IIntermediateResultList LambdaWpr
        {
            get { return this[LAMBDA_WPR]; }
        }

        public IIntermediateResultList LambdaWpt
        {
            get { return this[LAMBDA_WPT]; }
        }

        public IIntermediateResultList Vwr
        {
            get { return this[VWR]; }
        }

        public IIntermediateResultList Vwt
        {
            get { return this[VWT]; }
        }

        public IIntermediateResultList Vbr
        {
            get { return this[VBR]; }
        }

        public IIntermediateResultList Vbt
        {
            get { return this[VBT]; }
        }

        public IIntermediateResultList Vur
        {
            get { return this[VUR]; }
        }

        public IIntermediateResultList Vut
        {
            get { return this[VUT]; }
        }

        public IIntermediateResultList Vvr
        {
            get { return this[VVR]; }
        }

        public IIntermediateResultList Vvt
        {
            get { return this[VVT]; }
        }

        /// <summary>
        /// ReductionFactorr and ReductionFactort keep their doubled letters as they stand. They
        /// read slots 15 and 16, between the Vv pair and the Vvm pair.
        /// </summary>
        public IIntermediateResultList ReductionFactorr
        {
            get { return this[REDUCTION_FACTORR]; }
        }

        public IIntermediateResultList ReductionFactort
        {
            get { return this[REDUCTION_FACTORT]; }
        }

        public IIntermediateResultList Vvmr
        {
            get { return this[VVMR]; }
        }

        public IIntermediateResultList Vvmt
        {
            get { return this[VVMT]; }
        }
    }
}
