/*
 * Stores a member's design criteria. The lengths Lz and the unbraced lengths for bending (top,
 * bottom) and compression (r, t) are plain doubles, and the kt and ke factors are intermediate
 * results. Every property simply reads or writes its backing field, with no validation and no
 * derived values.
 */
using ASSteelDesignLibrary;
using SteelDesignLibrary;
namespace AS4100_98
{
    internal class CMemberDesignCriteriaResults : IMemberDesignCriteriaResults
    {
        /// <summary>
        /// Setters accept any value, including zero or negative lengths, without checks.
        /// </summary>
        public double Lz
        {
            set { mLz = value; }
            get { return mLz; }
        }

        public double UnbracedLengthBendingTop
        {
            set { mUnbracedLengthBendingTop = value; }
            get { return mUnbracedLengthBendingTop; }
        }
        public double UnbracedLengthBendingBot
        {
            set { mUnbracedLengthBendingBot = value; }
            get { return mUnbracedLengthBendingBot; }
        }

        public double UnbracedLengthCompressionr
        {
            set { mUnbracedLengthCompressionr = value; }
            get { return mUnbracedLengthCompressionr; }
        }
        public double UnbracedLengthCompressiont
        {
            set { mUnbracedLengthCompressiont = value; }
            get { return mUnbracedLengthCompressiont; }
        }

        public IIntermediateResult KtAxialTension
        {
            set { mKtAxialTension = value; }
            get { return mKtAxialTension; }
        }

        public IIntermediateResult ker
        {
            set { mker = value; }
            get { return mker; }
        }
        public IIntermediateResult ket
        {
            set { mket = value; }
            get { return mket; }
        }

        public IIntermediateResult ktBendingTop
        {
            set { mktBendingTop = value; }
            get { return mktBendingTop; }
        }
        public IIntermediateResult ktBendingBot
        {
            set { mktBendingBot = value; }
            get { return mktBendingBot; }
        }

        /// <summary>
        /// Length fields start at 0 until they are assigned.
        /// </summary>
        private double mLz;

        private double mUnbracedLengthBendingTop;
        private double mUnbracedLengthBendingBot;

        private double mUnbracedLengthCompressionr;
        private double mUnbracedLengthCompressiont;

        /// <summary>
        /// Result fields start as null, so a reader gets null for any factor a designer never set.
        /// </summary>
        private IIntermediateResult mKtAxialTension;

        private IIntermediateResult mker;
        private IIntermediateResult mket;

        private IIntermediateResult mktBendingTop;
        private IIntermediateResult mktBendingBot;
    }
}
