using Bentley.Structural.SteelDesign;
using Bentley.Structural.CSASteelDesign.SectionClassifier;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_14.Results
{
    /// <summary>
    /// CSA compression intermediate results
    /// </summary>
    internal class CAxialCompressionIntermediateResults14 : CIntermediateResults, IAxialCompressionIntermediateResults14
    {
        #region Constants
        /// <summary>
        /// Constant to access the corresponding index in the results
        /// </summary>
        private const int AXIAL_COMPRESSION_LAMBDA_FLEXURAL_BUCKLINGR = 0;
        /// <summary>
        /// Constant to access the corresponding index in the results
        /// </summary>
        private const int AXIAL_COMPRESSION_LAMBDA_FLEXURAL_BUCKLINGT = 1;
        /// <summary>
        /// Constant to access the corresponding index in the results
        /// </summary>
        private const int AXIAL_COMPRESSION_FER = 2;
        /// <summary>
        /// Constant to access the corresponding index in the results
        /// </summary>
        private const int AXIAL_COMPRESSION_FET = 3;
        /// <summary>
        /// Constant to access the corresponding index in the results
        /// </summary>
        private const int AXIAL_COMPRESSION_N_FLEXURAL_BUCKLING = 4;
        /// <summary>
        /// Constant to access the corresponding index in the results
        /// </summary>
        private const int AXIAL_COMPRESSION_KR = 5;
        /// <summary>
        /// Constant to access the corresponding index in the results
        /// </summary>
        private const int AXIAL_COMPRESSION_KT = 6;
        /// <summary>
        /// Constant to access the corresponding index in the results
        /// </summary>
        private const int AXIAL_COMPRESSION_LR = 7;
        /// <summary>
        /// Constant to access the corresponding index in the results
        /// </summary>
        private const int AXIAL_COMPRESSION_LT = 8;
        /// <summary>
        /// Constant to access the corresponding index in the results
        /// </summary>
        private const int AXIAL_COMPRESSION_SLENDERNESS_RATIOR = 9;
        /// <summary>
        /// Constant to access the corresponding index in the results
        /// </summary>
        private const int AXIAL_COMPRESSION_SLENDERNESS_RATIOT = 10;
        /// <summary>
        /// Constant to access the corresponding index in the results
        /// </summary>
        private const int AXIAL_COMPRESSION_AE = 11;
        /// <summary>
        /// Constant to access the corresponding index in the results
        /// </summary>
        private const int AXIAL_COMPRESSION_LAMBDA_FLEXURAL_TORSIONAL_BUCKLING = 12;
        /// <summary>
        /// Constant to access the corresponding index in the results
        /// </summary>
        private const int AXIAL_COMPRESSION_FEZ = 13;
        /// <summary>
        /// Constant to access the corresponding index in the results
        /// </summary>
        private const int AXIAL_COMPRESSION_FE_FLEXURAL_TORSIONAL_BUCKLING = 14;
        /// <summary>
        /// Constant to access the corresponding index in the results
        /// </summary>
        private const int AXIAL_COMPRESSION_N_FLEXURAL_TORSIONAL_BUCKLING = 15;
        /// <summary>
        /// Constant to access the corresponding index in the results
        /// </summary>
        private const int AXIAL_COMPRESSION_KS = 16;
        /// <summary>
        /// Constant to access the corresponding index in the results
        /// </summary>
        private const int AXIAL_COMPRESSION_LS = 17;
        /// <summary>
        /// Constant to access the results of count
        /// </summary>
        private const int AXIAL_COMPRESSION_COUNT = 18;
        #endregion

        /// <summary>
        /// The classifications are kept apart from the indexed lists, one entry per force, because
        /// they are objects rather than intermediate values.
        /// </summary>
        private IAxialCompressionClass[] mSectionClassification;

        /// <summary>
        /// Reserves 18 lists, indices 0 to 17. A new constant needs AXIAL_COMPRESSION_COUNT raised
        /// past it.
        /// </summary>
        public CAxialCompressionIntermediateResults14(int ForceCount) :
            base(ForceCount, AXIAL_COMPRESSION_COUNT)
        {
            // Entries start as null until a force is classified, so readers must allow null.
            mSectionClassification = new IAxialCompressionClass[ForceCount];
        }

        /// <summary>
        /// Returns the array itself, not a copy. Entries are filled in by writing to it directly.
        /// </summary>
        public IAxialCompressionClass[] SectionClassification
        {
            get { return mSectionClassification; }
        }

        #region Flexural Buckling results

        /// <summary>
        /// Indices 0 to 11 hold the flexural buckling values for the r and t axes.
        /// </summary>
        public CIntermediateResultList lambdaFlexuralBucklingr
        {
            get { return this[AXIAL_COMPRESSION_LAMBDA_FLEXURAL_BUCKLINGR]; }
        }

        public CIntermediateResultList lambdaFlexuralBucklingt
        {
            get { return this[AXIAL_COMPRESSION_LAMBDA_FLEXURAL_BUCKLINGT]; }
        }

        public CIntermediateResultList Fer
        {
            get { return this[AXIAL_COMPRESSION_FER]; }
        }

        public CIntermediateResultList Fet
        {
            get { return this[AXIAL_COMPRESSION_FET]; }
        }

        public CIntermediateResultList nFlexuralBuckling
        {
            get { return this[AXIAL_COMPRESSION_N_FLEXURAL_BUCKLING]; }
        }

        public CIntermediateResultList Kr
        {
            get { return this[AXIAL_COMPRESSION_KR]; }
        }

        public CIntermediateResultList Kt
        {
            get { return this[AXIAL_COMPRESSION_KT]; }
        }

        public CIntermediateResultList Lr
        {
            get { return this[AXIAL_COMPRESSION_LR]; }
        }

        public CIntermediateResultList Lt
        {
            get { return this[AXIAL_COMPRESSION_LT]; }
        }

        public CIntermediateResultList SlendernessRatior
        {
            get { return this[AXIAL_COMPRESSION_SLENDERNESS_RATIOR]; }
        }

        public CIntermediateResultList SlendernessRatiot
        {
            get { return this[AXIAL_COMPRESSION_SLENDERNESS_RATIOT]; }
        }

        /// <summary>
        /// Effective area shares the per-force indexing of the other flexural buckling values.
        /// </summary>
        public CIntermediateResultList Ae
        {
            get { return this[AXIAL_COMPRESSION_AE]; }
        }

        #endregion

        #region Flexural Torsional Buckling Intermediate Results

        /// <summary>
        /// Indices 12 to 17 hold the flexural torsional buckling values. They follow the flexural
        /// buckling block, so adding a flexural buckling value shifts these constants.
        /// </summary>
        public CIntermediateResultList lambdaFlexuralTorsionalBuckling
        {
            get { return this[AXIAL_COMPRESSION_LAMBDA_FLEXURAL_TORSIONAL_BUCKLING]; }
        }

        public CIntermediateResultList Fez
        {
            get { return this[AXIAL_COMPRESSION_FEZ]; }
        }

        public CIntermediateResultList FeFlexuralTorsionalBuckling
        {
            get { return this[AXIAL_COMPRESSION_FE_FLEXURAL_TORSIONAL_BUCKLING]; }
        }

        public CIntermediateResultList nFlexuralTorsionalBuckling
        {
            get { return this[AXIAL_COMPRESSION_N_FLEXURAL_TORSIONAL_BUCKLING]; }
        }

        /// <summary>
        /// The interface describes Ks as the end factor for flexural torsional buckling. It sits
        /// beside its length Ls at the next index.
        /// </summary>
        public CIntermediateResultList Ks
        {
            get { return this[AXIAL_COMPRESSION_KS]; }
        }

        public CIntermediateResultList Ls
        {
            get { return this[AXIAL_COMPRESSION_LS]; }
        }

        #endregion
    }
}
