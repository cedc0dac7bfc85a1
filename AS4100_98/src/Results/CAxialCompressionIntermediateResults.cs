/*
 * Names the 21 intermediate-result lists of the compression check. Each list is a fixed slot of
 * base storage built for ForceCount forces, and each property returns its own slot.
 */
using ASSteelDesignLibrary;
using SteelDesignLibrary;

namespace AS4100_98
{
    /// <summary>
    /// Axial compression, section 6.
    /// </summary>
    internal class CAxialCompressionIntermediateResults : CIntermediateResults, IAxialCompressionIntermediateResults
    {
        /// <summary>
        /// Slots 0 to 5 hold section values: the two areas, kf, the Fy and Fu used for compression,
        /// and Ns.
        /// </summary>
        private const int AN = 0;
        private const int AE = 1;
        private const int KF = 2;
        private const int FY_COMPRESSION = 3;
        private const int FU_COMPRESSION = 4;
        private const int NS = 5;
        /// <summary>
        /// Slots 6 to 20 hold member values in pairs with r and t suffixes, apart from Alphab at
        /// slot 10, which has no suffix.
        /// </summary>
        private const int KER = 6;
        private const int KET = 7;
        private const int LE_COMPRESSIONR = 8;
        private const int LE_COMPRESSIONT = 9;
        private const int ALPHAB = 10;
        private const int LAMBDANR = 11;
        private const int LAMBDANT = 12;
        private const int LAMBDAR = 13;
        private const int LAMBDAT = 14;
        private const int EPSILONR = 15;
        private const int EPSILONT = 16;
        private const int ALPHACR = 17;
        private const int ALPHACT = 18;
        private const int NCR = 19;
        private const int NCT = 20;
        /// <summary>
        /// Must be one more than the highest index. Adding a result means a new constant, a larger
        /// count and a new property.
        /// </summary>
        private const int INTERMEDIATE_RESULT_COUNT = 21;

        public CAxialCompressionIntermediateResults(int ForceCount) : base(ForceCount, INTERMEDIATE_RESULT_COUNT)
        {
        }

        public IIntermediateResultList An
        {
            get { return this[AN]; }
        }

        public IIntermediateResultList Ae
        {
            get { return this[AE]; }
        }

        public IIntermediateResultList kf
        {
            get { return this[KF]; }
        }

        public IIntermediateResultList FyCompression
        {
            get { return this[FY_COMPRESSION]; }
        }

        public IIntermediateResultList FuCompression
        {
            get { return this[FU_COMPRESSION]; }
        }

        public IIntermediateResultList Ns
        {
            get { return this[NS]; }
        }

        public IIntermediateResultList ker
        {
            get { return this[KER]; }
        }

        public IIntermediateResultList ket
        {
            get { return this[KET]; }
        }

        public IIntermediateResultList LeCompressionr
        {
            get { return this[LE_COMPRESSIONR]; }
        }

        public IIntermediateResultList LeCompressiont
        {
            get { return this[LE_COMPRESSIONT]; }
        }

        /// <summary>
        /// One list, with no axis suffix, unlike its neighbours.
        /// </summary>
        public IIntermediateResultList Alphab
        {
            get { return this[ALPHAB]; }
        }

        public IIntermediateResultList Lambdanr
        {
            get { return this[LAMBDANR]; }
        }

        public IIntermediateResultList Lambdant
        {
            get { return this[LAMBDANT]; }
        }

        public IIntermediateResultList Lambdar
        {
            get { return this[LAMBDAR]; }
        }

        public IIntermediateResultList Lambdat
        {
            get { return this[LAMBDAT]; }
        }

        public IIntermediateResultList Epsilonr
        {
            get { return this[EPSILONR]; }
        }

        public IIntermediateResultList Epsilont
        {
            get { return this[EPSILONT]; }
        }

        public IIntermediateResultList Alphacr
        {
            get { return this[ALPHACR]; }
        }

        public IIntermediateResultList Alphact
        {
            get { return this[ALPHACT]; }
        }

        /// <summary>
        /// Ncr and Nct sit in the last two slots, matching PhiNcr and PhiNct in the compression
        /// capacities.
        /// </summary>
        public IIntermediateResultList Ncr
        {
            get { return this[NCR]; }
        }

        public IIntermediateResultList Nct
        {
            get { return this[NCT]; }
        }
    }
}
