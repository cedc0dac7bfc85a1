/*
 * Holds member design criteria for reading and writing through IMemberDesignCriteriaResults97:
 * five lengths as doubles and five factors as CIntermediateResult values. Nothing here computes or
 * checks a value. CMemberDesignCriteriaResultsFiller97 assigns every property after the results
 * object is built, and the double fields stay 0 until then.
 */
using Bentley.Str.NzsSteelDesign.NZS3404_97.DesignCode;
using Bentley.Str.NzsSteelDesign.NZS3404_97.Member;
using Bentley.Structural.SteelDesign;

namespace Bentley.Str.NzsSteelDesign.NZS3404_97.Results
{
	internal class CMemberDesignCriteriaResults97 : IMemberDesignCriteriaResults97
	{
		#region Member variables
        private double mLz;
        private double mUnbracedLengthBendingTop;
        private double mUnbracedLengthBendingBot;
        private double mUnbracedLengthCompressionr;
        private double mUnbracedLengthCompressiont;
        /// <summary>
        /// The filler sets these factor fields from CResultCalculator.CalculateIntermediateResult,
        /// unlike the lengths above, which it copies straight from the member.
        /// </summary>
        private CIntermediateResult mKtAxialTension;
        private CIntermediateResult mker;
        private CIntermediateResult mket;
        private CIntermediateResult mktBendingTop;
        private CIntermediateResult mktBendingBot;
		#endregion
		#region Constructors & Destructor
		public CMemberDesignCriteriaResults97()
		{ }
		#endregion

        #region IMemberDesignCriteriaResults97 Members

        public double Lz
        {
            get { return mLz; }
            set { mLz = value; }
        }

        public double UnbracedLengthBendingTop
        {
            get { return mUnbracedLengthBendingTop; }
            set { mUnbracedLengthBendingTop = value; }
        }

        public double UnbracedLengthBendingBot
        {
            get { return mUnbracedLengthBendingBot; }
            set { mUnbracedLengthBendingBot = value; }
        }

        public double UnbracedLengthCompressionr
        {
            get { return mUnbracedLengthCompressionr; }
            set { mUnbracedLengthCompressionr = value; }
        }

        public double UnbracedLengthCompressiont
        {
            get { return mUnbracedLengthCompressiont; }
            set { mUnbracedLengthCompressiont = value; }
        }

        public CIntermediateResult KtAxialTension
        {
            get { return mKtAxialTension; }
            set { mKtAxialTension = value; }
        }

        /// <summary>
        /// The filler sets ker from the member's Getkex and ket from Getkey, so the r suffix pairs
        /// with x and the t suffix with y.
        /// </summary>
        public CIntermediateResult ker
        {
            get { return mker; }
            set { mker = value; }
        }

        public CIntermediateResult ket
        {
            get { return mket; }
            set { mket = value; }
        }

        public CIntermediateResult ktBendingTop
        {
            get { return mktBendingTop; }
            set { mktBendingTop = value; }
        }

        public CIntermediateResult ktBendingBot
        {
            get { return mktBendingBot; }
            set { mktBendingBot = value; }
        }

        #endregion
    }
}
