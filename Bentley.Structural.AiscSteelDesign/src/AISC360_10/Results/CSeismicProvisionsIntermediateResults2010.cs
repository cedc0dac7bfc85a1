/*
 * Holds the seismic provisions intermediate results of a 2010 design, one entry per force index.
 * Storage is a base table of twelve result lists plus four classification arrays: an unstiffened
 * and a stiffened array for AISC 341-05, and the same pair for AISC 341-10. Implementing both the
 * 2010 and the 2005 interfaces lets code written against either one reach the same lists and
 * arrays. The 2010 seismic designer fills the 341-10 arrays and the Lambda, Lambdamd and Lambdahd
 * lists at each force index it assigns.
 */
namespace Bentley.Structural.AiscSteelDesign.AISC360_10.Results
{
    using Bentley.Structural.AiscSteelDesign.AISC360_05.Results;
    using Bentley.Structural.AiscSteelDesign.SectionClassifier;
    using Bentley.Structural.SteelDesign;

    internal class CSeismicProvisionsIntermediateResults2010 : CIntermediateResults, ISeismicProvisionsIntermediateResults2010, ISeismicProvisionsIntermediateResults2005
    {
        // index definitions
        private const int SEISMIC_PROVISIONS_UNSTIFFENED_WIDTH_TO_THICKNESS_RATIO          = 0;
        /// <summary>
        /// Slots 0 to 3 hold the 341-05 width-to-thickness ratios and their limits, and slots 4 to
        /// 7 hold the flexural strength and bracing values.
        /// </summary>
        private const int SEISMIC_PROVISIONS_UNSTIFFENED_WIDTH_TO_THICKNESS_RATIO_LIMIT   = 1;
        private const int SEISMIC_PROVISIONS_STIFFENED_WIDTH_TO_THICKNESS_RATIO            = 2;
        private const int SEISMIC_PROVISIONS_STIFFENED_WIDTH_TO_THICKNESS_RATIO_LIMIT     = 3;
        private const int SEISMIC_PROVISIONS_EXPECTED_FLEXURAL_STRENGTH                    = 4;
        private const int SEISMIC_PROVISIONS_REQUIRED_BRACE_STRENGTH                       = 5;
        private const int SEISMIC_PROVISIONS_REQUIRED_BRACE_STIFFNESS                          = 6;
        private const int SEISMIC_PROVISIONS_BRACE_MAXIMUM_SPACING                                 = 7;
        /// <summary>
        /// Slots 8 to 11 hold the 341-10 moderately and highly ductile limits, unstiffened first
        /// and then stiffened.
        /// </summary>
        private const int SEISMIC_PROVISIONS_UNSTIFFENED_WIDTH_TO_THICKNESS_RATIO_LIMIT_MODERATELY_DUCTILE   = 8;
        private const int SEISMIC_PROVISIONS_UNSTIFFENED_WIDTH_TO_THICKNESS_RATIO_LIMIT_HIGHLY_DUCTILE       = 9;
        private const int SEISMIC_PROVISIONS_STIFFENED_WIDTH_TO_THICKNESS_RATIO_LIMIT_MODERATELY_DUCTILE     = 10;
        private const int SEISMIC_PROVISIONS_STIFFENED_WIDTH_TO_THICKNESS_RATIO_LIMIT_HIGHLY_DUCTILE       = 11;

        /// <summary>
        /// The table size is the highest slot plus one, 11 + 1 = 12; a new slot needs index 12 and
        /// this count raised to 13.
        /// </summary>
        private const int SEISMIC_PROVISIONS_COUNT = 12;

        /// <summary>
        /// Each array gets one classification per force index in the constructor; entries that are
        /// never written keep the enum's default value.
        /// </summary>
        ESeismicClassificationAISC341_05[] mUnstiffenedElementClassificationAISC341_05;
        ESeismicClassificationAISC341_05[] mStiffenedElementClassificationAISC341_05;
        ESeismicClassificationAISC341_10[] mUnstiffenedElementClassificationAISC341_10;
        ESeismicClassificationAISC341_10[] mStiffenedElementClassificationAISC341_10;

        /// <summary>
        /// ForceCount is passed to the base table together with SEISMIC_PROVISIONS_COUNT and also
        /// sizes all four arrays, so valid force indices run from 0 to ForceCount - 1.
        /// </summary>
        public CSeismicProvisionsIntermediateResults2010(int ForceCount)
            : base(ForceCount, SEISMIC_PROVISIONS_COUNT)
        {
            mUnstiffenedElementClassificationAISC341_05 = new ESeismicClassificationAISC341_05[ForceCount];
            mStiffenedElementClassificationAISC341_05 = new ESeismicClassificationAISC341_05[ForceCount];
            mUnstiffenedElementClassificationAISC341_10 = new ESeismicClassificationAISC341_10[ForceCount];
            mStiffenedElementClassificationAISC341_10 = new ESeismicClassificationAISC341_10[ForceCount];
        }
        //AISC360_10
        public ESeismicClassificationAISC341_10[] UnstiffenedElementClassificationAISC341_10 { get { return mUnstiffenedElementClassificationAISC341_10; } }
        /// <summary>
        /// The unstiffened Lambdamd and Lambdahd read slots 8 and 9; the stiffened pair below reads
        /// slots 10 and 11.
        /// </summary>
        public CIntermediateResultList UnstiffenedElementLambdamd { get { return this[SEISMIC_PROVISIONS_UNSTIFFENED_WIDTH_TO_THICKNESS_RATIO_LIMIT_MODERATELY_DUCTILE]; } }
        public CIntermediateResultList UnstiffenedElementLambdahd { get { return this[SEISMIC_PROVISIONS_UNSTIFFENED_WIDTH_TO_THICKNESS_RATIO_LIMIT_HIGHLY_DUCTILE]; } }
        public ESeismicClassificationAISC341_10[] StiffenedElementClassificationAISC341_10 { get { return mStiffenedElementClassificationAISC341_10; } }
        public CIntermediateResultList StiffenedElementLambdamd { get { return this[SEISMIC_PROVISIONS_STIFFENED_WIDTH_TO_THICKNESS_RATIO_LIMIT_MODERATELY_DUCTILE]; } }
        public CIntermediateResultList StiffenedElementLambdahd { get { return this[SEISMIC_PROVISIONS_STIFFENED_WIDTH_TO_THICKNESS_RATIO_LIMIT_HIGHLY_DUCTILE]; } }

        //AISC360_05
        public ESeismicClassificationAISC341_05[] UnstiffenedElementClassificationAISC341_05 { get { return mUnstiffenedElementClassificationAISC341_05; } }
        /// <summary>
        /// These lists are declared only once, so any code writing UnstiffenedElementLambda or
        /// StiffenedElementLambda, through either the 2005 or the 2010 interface, shares slots 0
        /// and 2, and the last write at an index wins.
        /// </summary>
        public CIntermediateResultList UnstiffenedElementLambda { get { return this[SEISMIC_PROVISIONS_UNSTIFFENED_WIDTH_TO_THICKNESS_RATIO]; } }
        public CIntermediateResultList UnstiffenedElementLambdaps { get { return this[SEISMIC_PROVISIONS_UNSTIFFENED_WIDTH_TO_THICKNESS_RATIO_LIMIT]; } }
        public ESeismicClassificationAISC341_05[] StiffenedElementClassificationAISC341_05 { get { return mStiffenedElementClassificationAISC341_05; } }
        public CIntermediateResultList StiffenedElementLambda { get { return this[SEISMIC_PROVISIONS_STIFFENED_WIDTH_TO_THICKNESS_RATIO]; } }
        public CIntermediateResultList StiffenedElementLambdaps { get { return this[SEISMIC_PROVISIONS_STIFFENED_WIDTH_TO_THICKNESS_RATIO_LIMIT]; } }

        /// <summary>
        /// Expected flexural strength and the brace strength, stiffness and spacing values take
        /// slots 4 to 7 and have no 341-10 counterparts in this class.
        /// </summary>
        public CIntermediateResultList ExpectedFlexuralStrength { get { return this[SEISMIC_PROVISIONS_EXPECTED_FLEXURAL_STRENGTH]; } }
        public CIntermediateResultList RequiredBraceStrength { get { return this[SEISMIC_PROVISIONS_REQUIRED_BRACE_STRENGTH]; } }
        public CIntermediateResultList RequiredBraceStiffness { get { return this[SEISMIC_PROVISIONS_REQUIRED_BRACE_STIFFNESS]; } }
        public CIntermediateResultList BraceMaximumSpacing { get { return this[SEISMIC_PROVISIONS_BRACE_MAXIMUM_SPACING]; } }
    }
}
