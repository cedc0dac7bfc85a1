/*
 * Names the 20 intermediate-result lists of the bending check as fixed slots in storage sized for
 * ForceCount forces. Beside them it keeps two slenderness classification arrays with one entry per
 * force. Slots 0 to 5 and 14 to 19 are matching sets for the r and t suffixes. Slots 6 to 13 have
 * no t counterparts.
 */
using ASSteelDesignLibrary;
using SteelDesignLibrary;

namespace AS4100_98
{
    /// <summary>
    /// Bending, section 5. The slenderness classifications are kept one per force beside the lists.
    /// </summary>
    internal class CBendingIntermediateResults : CIntermediateResults, IBendingIntermediateResults
    {
        /// <summary>
        /// Slots 0 to 5 are the r-suffixed set; slots 14 to 19 repeat the slenderness, yield,
        /// effective modulus and section values with a t suffix.
        /// </summary>
        private const int LAMBDASR = 0;
        private const int LAMBDASPR = 1;
        private const int LAMBDASYR = 2;
        private const int FYR_BENDING = 3;
        private const int ZER = 4;
        private const int MSR = 5;
        /// <summary>
        /// Slots 6 to 13 sit between the two axis sets and carry no suffix except Mbr.
        /// </summary>
        private const int KT = 6;
        private const int KL = 7;
        private const int KR = 8;
        private const int MO = 9;
        private const int LE_BENDING = 10;
        private const int FULL_LATERAL_RESTRAINT_LENGTH_LIMIT = 11;
        private const int ALPHAS = 12;
        private const int MBR = 13;
        private const int LAMBDAST = 14;
        private const int LAMBDASPT = 15;
        private const int LAMBDASYT = 16;
        private const int FYT_BENDING = 17;
        private const int ZET = 18;
        private const int MST = 19;
        /// <summary>
        /// Must be one more than the highest index. Adding a list means a new constant, a larger
        /// count and a new property.
        /// </summary>
        private const int INTERMEDIATE_RESULT_COUNT = 20;

        public CBendingIntermediateResults(int ForceCount) : base(ForceCount, INTERMEDIATE_RESULT_COUNT)
        {
            // Sized to ForceCount, so entry i matches force i in the lists. An entry holds
            // default(ESlendernessClassification) until it is written.
            mSlendernessClassificationr = new ESlendernessClassification[ForceCount];
            mSlendernessClassificationt = new ESlendernessClassification[ForceCount];
        }

        public IIntermediateResultList Lambdasr
        {
            get { return this[LAMBDASR]; }
        }

        public IIntermediateResultList Lambdaspr
        {
            get { return this[LAMBDASPR]; }
        }

        public IIntermediateResultList Lambdasyr
        {
            get { return this[LAMBDASYR]; }
        }

        public IIntermediateResultList FyrBending
        {
            get { return this[FYR_BENDING]; }
        }

        public IIntermediateResultList Zer
        {
            get { return this[ZER]; }
        }

        public IIntermediateResultList Msr
        {
            get { return this[MSR]; }
        }

        public IIntermediateResultList kt
        {
            get { return this[KT]; }
        }

        public IIntermediateResultList kl
        {
            get { return this[KL]; }
        }

        public IIntermediateResultList kr
        {
            get { return this[KR]; }
        }

        public IIntermediateResultList Mo
        {
            get { return this[MO]; }
        }

        public IIntermediateResultList LeBending
        {
            get { return this[LE_BENDING]; }
        }

        public IIntermediateResultList FullLateralRestraintLengthLimit
        {
            get { return this[FULL_LATERAL_RESTRAINT_LENGTH_LIMIT]; }
        }

        public IIntermediateResultList Alphas
        {
            get { return this[ALPHAS]; }
        }

        public IIntermediateResultList Mbr
        {
            get { return this[MBR]; }
        }

        public IIntermediateResultList Lambdast
        {
            get { return this[LAMBDAST]; }
        }

        public IIntermediateResultList Lambdaspt
        {
            get { return this[LAMBDASPT]; }
        }

        public IIntermediateResultList Lambdasyt
        {
            get { return this[LAMBDASYT]; }
        }

        public IIntermediateResultList FytBending
        {
            get { return this[FYT_BENDING]; }
        }

        public IIntermediateResultList Zet
        {
            get { return this[ZET]; }
        }

        public IIntermediateResultList Mst
        {
            get { return this[MST]; }
        }

        public ESlendernessClassification[] SlendernessClassificationr
        {
            // Returns the array itself, so callers write classifications into it directly. Only
            // the field is readonly, not its entries.
            get { return mSlendernessClassificationr; }
        }

        public ESlendernessClassification[] SlendernessClassificationt
        {
            get { return mSlendernessClassificationt; }
        }

        /// <summary>
        /// Declared after the members that use them. The constructor assigns both before any getter
        /// can run.
        /// </summary>
        private readonly ESlendernessClassification[] mSlendernessClassificationr;
        private readonly ESlendernessClassification[] mSlendernessClassificationt;
    }
}
