/*
 * Stores the intermediate values of an axial compression check as named slots over the base
 * CIntermediateResults store, which is built from forceCount and the slot count. Numeric values
 * sit in 35 lists, each reached through the base indexer by one of the constants below.
 * Slenderness classifications and buckling classes are enum values, so they live in six separate
 * arrays that the constructor sizes to forceCount. Properties hand out these lists and arrays
 * themselves, so callers fill and read results through the same instances. Nothing in this class
 * computes a value.
 */
using Bentley.Structural.SteelDesign;
using Bentley.Structural.IS800SteelDesignLibrary.SectionClassifier;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.DesignCode;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Results
{
    internal class AxialCompressionIntermediateResults07LSD : CIntermediateResults, IAxialCompressionIntermediateResults07LSD
    {
        /// <summary>
        /// Slot indices for the base indexer run from 0 to 34 with no gap or repeat, and
        /// AXIAL_COMPRESSION_COUNT equals their number. A new slot therefore takes index 35, and
        /// the count must be raised with it. Each ratio sits next to its limit, with the ratio at
        /// the even index and the limit at the odd one.
        /// </summary>
        const int AXIAL_COMPRESSION_FLANGE_WIDTH_TO_THICKNESS_RATIO = 0;
        const int AXIAL_COMPRESSION_FLANGE_WIDTH_TO_THICKNESS_RATIO_LIMIT = 1;
        const int AXIAL_COMPRESSION_WEB_WIDTH_TO_THICKNESS_RATIO = 2;
        const int AXIAL_COMPRESSION_WEB_WIDTH_TO_THICKNESS_RATIO_LIMIT = 3;
        const int AXIAL_COMPRESSION_SUM_OF_LEGS_WIDTH_TO_THICKNESS_RATIO = 4;
        const int AXIAL_COMPRESSION_SUM_OF_LEGS_WIDTH_TO_THICKNESS_RATIO_LIMIT = 5;

        const int AXIAL_COMPRESSION_KR = 6;
        const int AXIAL_COMPRESSION_KT = 7;
        const int AXIAL_COMPRESSION_UNBRACED_LENGTHR = 8;
        const int AXIAL_COMPRESSION_UNBRACED_LENGTHT = 9;
        const int AXIAL_COMPRESSION_EFFECTIVE_SLENDERNESSR = 10;
        const int AXIAL_COMPRESSION_EFFECTIVE_SLENDERNESST = 11;
        const int AXIAL_COMPRESSION_AE = 12;
        const int AXIAL_COMPRESSION_BUCKLINGCLASS_Z = 13;
        const int AXIAL_COMPRESSION_BUCKLINGCLASS_Y = 14;
        const int AXIAL_COMPRESSION_BUCKLINGCLASS_FLXTORBUCK = 15;
        /// <summary>
        /// Fcc, lambda, alpha, phi and fcd are stored in that order for each suffix: the r set uses
        /// 16 to 20 and the t set uses 21 to 25. Alpha, phi and fcd are repeated for FTB at 32 to
        /// 34.
        /// </summary>
        const int AXIAL_COMPRESSION_FCCR = 16;
        const int AXIAL_COMPRESSION_LAMBDAR = 17;
        const int AXIAL_COMPRESSION_ALPHAR = 18;
        const int AXIAL_COMPRESSION_PHIR = 19;
        const int AXIAL_COMPRESSION_FCDR = 20;
        const int AXIAL_COMPRESSION_FCCT = 21;
        const int AXIAL_COMPRESSION_LAMBDAT = 22;
        const int AXIAL_COMPRESSION_ALPHAT = 23;
        const int AXIAL_COMPRESSION_PHIT = 24;
        const int AXIAL_COMPRESSION_FCDT = 25;
        const int AXIAL_COMPRESSION_K1 = 26;
        const int AXIAL_COMPRESSION_K2 = 27;
        const int AXIAL_COMPRESSION_K3 = 28;
        const int AXIAL_COMPRESSION_LAMBDAVV = 29;
        const int AXIAL_COMPRESSION_LAMBDAPHI = 30;
        const int AXIAL_COMPRESSION_LAMBDAE = 31;
        const int AXIAL_COMPRESSION_ALPHA_FTB = 32;
        const int AXIAL_COMPRESSION_PHI_FTB = 33;
        const int AXIAL_COMPRESSION_FCD_FTB = 34;

        const int AXIAL_COMPRESSION_COUNT = 35;

        /// <summary>
        /// These enum results are kept outside the numeric lists. Each array has one entry per
        /// force index, and every element holds the enum's default value until a caller writes it.
        /// </summary>
        private ESlendernessClassification[] mflangeElementClassification;
        private ESlendernessClassification[] mWebElementClassification;
        private ESlendernessClassification[] mSumOfLegsElementClassification;
        private EBucklingClass[] mBucklingClassZ;
        private EBucklingClass[] mBucklingClassY;
        private EBucklingClass[] mBucklingClassFTB;
        /// <summary>
        /// forceCount sets the length of every enum array in this class and is also passed to the
        /// base. A forceCount of zero gives empty arrays.
        /// </summary>
        public AxialCompressionIntermediateResults07LSD(int forceCount) :
            base(forceCount, AXIAL_COMPRESSION_COUNT)
        {
            mflangeElementClassification = new ESlendernessClassification[forceCount];
            mWebElementClassification = new ESlendernessClassification[forceCount];
            mSumOfLegsElementClassification = new ESlendernessClassification[forceCount];
            mBucklingClassZ = new EBucklingClass[forceCount];
            mBucklingClassY = new EBucklingClass[forceCount];
            mBucklingClassFTB = new EBucklingClass[forceCount];
        }
        /// <summary>
        /// These getters return the field arrays themselves, not copies, so writing an element
        /// through a property changes the stored result for every later reader.
        /// </summary>
        public ESlendernessClassification[] FlangeElementClassification { get { return this.mflangeElementClassification; } }
        public ESlendernessClassification[] WebElementClassification { get { return this.mWebElementClassification; } }
        public ESlendernessClassification[] SumOfLegsElementClassification { get { return this.mSumOfLegsElementClassification; } }

        /// <summary>
        /// Despite the Lambda in their names, these properties read the width-to-thickness ratio
        /// slots and their limits.
        /// </summary>
        public CIntermediateResultList FlangeElementLambda { get { return this[AXIAL_COMPRESSION_FLANGE_WIDTH_TO_THICKNESS_RATIO]; } }
        public CIntermediateResultList FlangeElementLambdaLimit { get { return this[AXIAL_COMPRESSION_FLANGE_WIDTH_TO_THICKNESS_RATIO_LIMIT]; } }
        public CIntermediateResultList WebElementLambda { get { return this[AXIAL_COMPRESSION_WEB_WIDTH_TO_THICKNESS_RATIO]; } }
        public CIntermediateResultList WebElementLambdaLimit { get { return this[AXIAL_COMPRESSION_WEB_WIDTH_TO_THICKNESS_RATIO_LIMIT]; } }
        public CIntermediateResultList SumOfLegsElementLambda { get { return this[AXIAL_COMPRESSION_SUM_OF_LEGS_WIDTH_TO_THICKNESS_RATIO]; } }
        public CIntermediateResultList SumOfLegsElementLambdaLimit { get { return this[AXIAL_COMPRESSION_SUM_OF_LEGS_WIDTH_TO_THICKNESS_RATIO_LIMIT]; } }
        public CIntermediateResultList Ae { get { return this[AXIAL_COMPRESSION_AE]; } }

        public EBucklingClass[] BucklingClassZ { get { return mBucklingClassZ; } }
        public EBucklingClass[] BucklingClassY { get { return mBucklingClassY; } }
        public EBucklingClass[] BucklingClassFTB { get { return mBucklingClassFTB; } }
        /// <summary>
        /// The properties are listed in a different order from the indices, so match each one to
        /// its constant rather than to its position when adding or moving one.
        /// </summary>
        public CIntermediateResultList Kr { get { return this[AXIAL_COMPRESSION_KR]; } }
        public CIntermediateResultList UnbracedLengthr { get { return this[AXIAL_COMPRESSION_UNBRACED_LENGTHR]; } }
        public CIntermediateResultList Kt { get { return this[AXIAL_COMPRESSION_KT]; } }
        public CIntermediateResultList UnbracedLengtht { get { return this[AXIAL_COMPRESSION_UNBRACED_LENGTHT]; } }
        public CIntermediateResultList EffectiveSlendernessr { get { return this[AXIAL_COMPRESSION_EFFECTIVE_SLENDERNESSR]; } }
        public CIntermediateResultList EffectiveSlendernesst { get { return this[AXIAL_COMPRESSION_EFFECTIVE_SLENDERNESST]; } }
        public CIntermediateResultList FccEulerBucklingStressr { get { return this[AXIAL_COMPRESSION_FCCR]; } }
        public CIntermediateResultList FccEulerBucklingStresst { get { return this[AXIAL_COMPRESSION_FCCT]; } }
        public CIntermediateResultList LambdaNonDimensionalEffectiveSlendernessRatior { get { return this[AXIAL_COMPRESSION_LAMBDAR]; } }
        public CIntermediateResultList LambdaNonDimensionalEffectiveSlendernessRatiot { get { return this[AXIAL_COMPRESSION_LAMBDAT]; } }
        public CIntermediateResultList AlphaImperfectionFactorr { get { return this[AXIAL_COMPRESSION_ALPHAR]; } }
        public CIntermediateResultList AlphaImperfectionFactort { get { return this[AXIAL_COMPRESSION_ALPHAT]; } }
        public CIntermediateResultList Phir { get { return this[AXIAL_COMPRESSION_PHIR]; } }
        public CIntermediateResultList Phit { get { return this[AXIAL_COMPRESSION_PHIT]; } }
        public CIntermediateResultList FcdDesignCompressiveStressr { get { return this[AXIAL_COMPRESSION_FCDR]; } }
        public CIntermediateResultList FcdDesignCompressiveStresst { get { return this[AXIAL_COMPRESSION_FCDT]; } }

        public CIntermediateResultList k1 { get { return this[AXIAL_COMPRESSION_K1]; } }
        public CIntermediateResultList k2 { get { return this[AXIAL_COMPRESSION_K2]; } }
        public CIntermediateResultList k3 { get { return this[AXIAL_COMPRESSION_K3]; } }
        public CIntermediateResultList Lambda_vv { get { return this[AXIAL_COMPRESSION_LAMBDAVV]; } }
        public CIntermediateResultList Lambda_phi { get { return this[AXIAL_COMPRESSION_LAMBDAPHI]; } }
        public CIntermediateResultList Lambda_e { get { return this[AXIAL_COMPRESSION_LAMBDAE]; } }
        public CIntermediateResultList AlphaImperfectionFactorFTB { get { return this[AXIAL_COMPRESSION_ALPHA_FTB]; } }
        public CIntermediateResultList PhiFTB { get { return this[AXIAL_COMPRESSION_PHI_FTB]; } }
        public CIntermediateResultList FcdDesignCompressiveStressFTB { get { return this[AXIAL_COMPRESSION_FCD_FTB]; } }
    }

}
