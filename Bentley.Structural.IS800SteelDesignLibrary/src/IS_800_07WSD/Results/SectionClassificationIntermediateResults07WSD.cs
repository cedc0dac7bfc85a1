/*
 * Collects the per-force working values of section classification: ten result lists for
 * slenderness ratios and their limits, plus two plain arrays recording the resulting class of the
 * flange and web elements. The lists live in the base collection under fixed slots, while the
 * arrays are owned here and sized to the force count in the constructor.
 */
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Results;
using Bentley.Structural.IS800SteelDesignLibrary.SectionClassifier;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.Results
{
    internal class SectionClassificationIntermediateResults07WSD : CIntermediateResults, ISectionClassificationIntermediateResults07WSD
    {

        /// <summary>
        /// Flange slots 0 to 3 and web slots 4 to 7 follow the same order (ratio, then plastic,
        /// compact and semicompact limit), so each web slot is the flange slot plus 4; the
        /// sum-of-legs pair takes 8 and 9.
        /// </summary>
        private const int SEC_CLASS_FLANGE_LAMBDA = 0;
        private const int SEC_CLASS_FLANGE_PLASTICLIMIT = 1;
        private const int SEC_CLASS_FLANGE_COMPACTLIMIT = 2;
        private const int SEC_CLASS_FLANGE_SEMICOMPACTLIMIT = 3;
        private const int SEC_CLASS_WEB_LAMBDA = 4;
        private const int SEC_CLASS_WEB_PLASTICLIMIT = 5;
        private const int SEC_CLASS_WEB_COMPACTLIMIT = 6;
        private const int SEC_CLASS_WEB_SEMICOMPACTLIMIT = 7;
        private const int SEC_CLASS_SUM_OF_LEGS_LAMBDA = 8;
        private const int SEC_CLASS_SUM_OF_LEGS_LAMBDA_LIMIT = 9;
        /// <summary>
        /// Must stay one above the last slot index, 9.
        /// </summary>
        private const int SEC_CLASS_COUNT = 10;

        public SectionClassificationIntermediateResults07WSD(int forceCount)
            : base(forceCount, SEC_CLASS_COUNT)
        {
            // One entry per force index; until written, each entry holds the default value of
            // ESlendernessClassification.
            this.mFlangeElementClassification = new ESlendernessClassification[forceCount];
            this.mWebElementClassification = new ESlendernessClassification[forceCount];
        }

        private ESlendernessClassification[] mFlangeElementClassification;
        /// <summary>
        /// Returns the array itself rather than a copy, so writes through this property change the
        /// stored classification.
        /// </summary>
        public ESlendernessClassification[] FlangeElementClassification
        {
            get { return this.mFlangeElementClassification; }
        }

        private ESlendernessClassification[] mWebElementClassification;
        public ESlendernessClassification[] WebElementClassification
        {
            get { return this.mWebElementClassification; }
        }

        #region ISectionClassificationIntermediateResults07WSD Members

        public CIntermediateResultList FlangeElementLambda
        {
            get { return base[SEC_CLASS_FLANGE_LAMBDA]; }
        }

        public CIntermediateResultList FlangeElementPlasticLimit
        {
            get { return base[SEC_CLASS_FLANGE_PLASTICLIMIT]; }
        }

        public CIntermediateResultList FlangeElementCompactLimit
        {
            get { return base[SEC_CLASS_FLANGE_COMPACTLIMIT]; }
        }

        public CIntermediateResultList FlangeElementSemicompactLimit
        {
            get { return base[SEC_CLASS_FLANGE_SEMICOMPACTLIMIT]; }
        }

        public CIntermediateResultList WebElementLambda
        {
            get { return base[SEC_CLASS_WEB_LAMBDA]; }
        }

        public CIntermediateResultList WebElementPlasticLimit
        {
            get { return base[SEC_CLASS_WEB_PLASTICLIMIT]; }
        }

        public CIntermediateResultList WebElementCompactLimit
        {
            get { return base[SEC_CLASS_WEB_COMPACTLIMIT]; }
        }

        public CIntermediateResultList WebElementSemicompactLimit
        {
            get { return base[SEC_CLASS_WEB_SEMICOMPACTLIMIT]; }
        }

        public CIntermediateResultList SumOfLegsElementLambda
        {
            get { return base[SEC_CLASS_SUM_OF_LEGS_LAMBDA]; }
        }

        /// <summary>
        /// Last slot, 9, paired with SumOfLegsElementLambda at 8.
        /// </summary>
        public CIntermediateResultList SumOfLegsElementLambdaLimit
        {
            get { return base[SEC_CLASS_SUM_OF_LEGS_LAMBDA_LIMIT]; }
        }

        #endregion
    }
}
