/*
 * Stores the intermediate values of the bending check for a set of forces: seventeen numeric
 * result lists reached by slot index, plus five arrays of section classifications with one entry
 * per force. The slot constants feed the base constructor's count, and each list property reads
 * one slot through the inherited indexer, so the constants, COUNT and the properties must stay in
 * step. The constructor builds the classification arrays and the properties hand them out by
 * reference for other code to fill.
 */
using Bentley.Structural.CSASteelDesign.SectionClassifier;
using Bentley.Structural.SteelDesign;
namespace Bentley.Structural.CSASteelDesign.CSA_S16_14.Results
{
    internal class CBendingIntermediateResults14 : CIntermediateResults, IBendingIntermediateResults14
    {
        #region Fields

        /// <summary>
        /// The five classification arrays are readonly only as fields, so any holder of an array
        /// returned by a property can still write its entries.
        /// </summary>
        private readonly IFlexuralCompressionClass[] mFlangeClassificationrr;
        private readonly IFlexuralCompressionClass[] mFlangeClassificationtt;
        private readonly IFlexuralCompressionClass[] mWebClassification;
        private readonly IFlexuralCompressionClass[] mSectionClassificationrr;
        private readonly IFlexuralCompressionClass[] mSectionClassificationtt;

        /// <summary>
        /// Each slot is the previous constant plus one, running from 0 for LBTOP to 16 for I_TC, so
        /// a slot inserted into the chain shifts every later index by one.
        /// </summary>
        private const int LBTOP = 0;
        private const int LBBOT = LBTOP + 1;
        private const int M_U = LBBOT + 1;
        private const int M_YR = M_U + 1;
        private const int L_YR = M_YR + 1;
        private const int L_U = L_YR + 1;
        private const int R_T = L_U + 1;
        private const int BETA_X = R_T + 1;
        private const int OMEGA_2 = BETA_X + 1;
        private const int OMEGA_3 = OMEGA_2 + 1;
        private const int M_YER = OMEGA_3 + 1;  // smoothed elastic local buckling moment resistance
        private const int M_YET = M_YER + 1;    // smoothed elastic local buckling moment resistance
        private const int M_PR = M_YET + 1;     // smoothed inelastic local buckling moment resistance
        private const int M_PT = M_PR + 1;      // smoothed inelastic local buckling moment resistance
        private const int S_ER = M_PT + 1;      // smoothed elastic section modulus
        private const int S_ET = S_ER + 1;      // smoothed elastic section modulus
        private const int I_TC = S_ET + 1;      // Torsional constant for Cross section being bent

        /// <summary>
        /// COUNT is one past the last slot, here 17, and is the slot count passed to the base
        /// class; a slot appended after I_TC needs COUNT rechained to it.
        /// </summary>
        private const int COUNT = I_TC + 1;

        #endregion

        #region Constuctor(s)

        /// <summary>
        /// ForceCount sizes all five classification arrays, so index i in each array matches force
        /// i; entries start null until set elsewhere.
        /// </summary>
        public CBendingIntermediateResults14(int ForceCount) : base(ForceCount, COUNT)
        {
            mFlangeClassificationrr = new IFlexuralCompressionClass[ForceCount];
            mFlangeClassificationtt = new IFlexuralCompressionClass[ForceCount];
            mWebClassification = new IFlexuralCompressionClass[ForceCount];
            mSectionClassificationrr = new IFlexuralCompressionClass[ForceCount];
            mSectionClassificationtt = new IFlexuralCompressionClass[ForceCount];
        }

        #endregion

        #region Properties

        /// <summary>
        /// Returns the live array, not a copy, so writes through it are seen by every reader of
        /// this results object.
        /// </summary>
        public IFlexuralCompressionClass[] FlangeClassificationrr
        {
            get { return mFlangeClassificationrr; }
        }

        public IFlexuralCompressionClass[] FlangeClassificationtt
        {
            get { return mFlangeClassificationtt; }
        }

        public IFlexuralCompressionClass[] WebClassification
        {
            get { return mWebClassification; }
        }

        public IFlexuralCompressionClass[] SectionClassificationrr
        {
            get { return mSectionClassificationrr; }
        }

        public IFlexuralCompressionClass[] SectionClassificationtt
        {
            get { return mSectionClassificationtt; }
        }

        /// <summary>
        /// Each list property returns the list at its slot, from LbTop at slot 0 to Itc at slot 16.
        /// </summary>
        public CIntermediateResultList LbTop
        {
            get { return this[LBTOP]; }
        }

        public CIntermediateResultList LbBot
        {
            get { return this[LBBOT]; }
        }

        public CIntermediateResultList Mu
        {
            get { return this[M_U]; }
        }

        public CIntermediateResultList Myr
        {
            get { return this[M_YR]; }
        }

        public CIntermediateResultList Lyr
        {
            get { return this[L_YR]; }
        }

        public CIntermediateResultList Lu
        {
            get { return this[L_U]; }
        }

        public CIntermediateResultList rt
        {
            get { return this[R_T]; }
        }

        public CIntermediateResultList betax
        {
            get { return this[BETA_X]; }
        }

        public CIntermediateResultList omega2
        {
            get { return this[OMEGA_2]; }
        }

        public CIntermediateResultList omega3
        {
            get { return this[OMEGA_3]; }
        }
        
        public CIntermediateResultList Myer
        {
            get { return this[M_YER]; }
        }

        public CIntermediateResultList Myet
        {
            get { return this[M_YET]; }
        }

        public CIntermediateResultList Mpr
        {
            get { return this[M_PR]; }
        }

        public CIntermediateResultList Mpt
        {
            get { return this[M_PT]; }
        }

        public CIntermediateResultList Ser
        {
            get { return this[S_ER]; }
        }
        
        public CIntermediateResultList Set
        {
            get { return this[S_ET]; }
        }

        public CIntermediateResultList Itc
        {
            get { return this[I_TC]; }
        }

        #endregion
    }
}
