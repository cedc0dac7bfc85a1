/*
 * Holds seismic intermediate results per force case. The base has seven indexed
 * CIntermediateResultList slots, and two arrays of ESeismicSlendernessClassification hold one
 * entry per force for the two axes. The list properties return fixed slots. The classification
 * arrays are returned by reference, so callers write each force's result in place.
 */
using Bentley.Str.NzsSteelDesign.NZS3404_97.SeismicSectionClassifier;
using Bentley.Structural.SteelDesign;

namespace Bentley.Str.NzsSteelDesign.NZS3404_97.Results
{
    internal class CSeismicProvisionsIntermediateResults97 : CIntermediateResults, ISeismicProvisionsIntermediateResults97
    {
        private const int SEISMIC_LAMBDASX = 0;
        private const int SEISMIC_LAMBDAEX = 1;
        private const int SEISMIC_LAMBDASY = 2;
        private const int SEISMIC_LAMBDAEY = 3;
        private const int SEISMIC_BETAM = 4;
        private const int SEISMIC_NOL = 5;
        private const int SEISMIC_LAMBDAEYC = 6;
        /// <summary>
        /// Slot count for the base; it must stay above every index constant, the highest being 6.
        /// </summary>
        private const int SEISMIC_COUNT = 7;

        /// <summary>
        /// Sized to ForceCount in the constructor and exposed as SeismicSlendernessClassificationr;
        /// the y array below is exposed as the t property. Entries hold the enum's default value
        /// until written.
        /// </summary>
        private ESeismicSlendernessClassification[] mSeismicSlendernessClassificationx;
        private ESeismicSlendernessClassification[] mSeismicSlendernessClassificationy;

        public CSeismicProvisionsIntermediateResults97(int ForceCount)
            : base(ForceCount, SEISMIC_COUNT)
        {
            mSeismicSlendernessClassificationx = new ESeismicSlendernessClassification[ForceCount];
            mSeismicSlendernessClassificationy = new ESeismicSlendernessClassification[ForceCount];
        }

        public ESeismicSlendernessClassification[] SeismicSlendernessClassificationr
        {
            get { return mSeismicSlendernessClassificationx; }
        }

        public ESeismicSlendernessClassification[] SeismicSlendernessClassificationt
        {
            get { return mSeismicSlendernessClassificationy; }
        }

        /// <summary>
        /// The r properties read the X-named slots and the t properties the Y-named ones.
        /// </summary>
        public CIntermediateResultList Lambdasr
        {
            get { return this[SEISMIC_LAMBDASX]; }
        }

        public CIntermediateResultList Lambdaer
        {
            get { return this[SEISMIC_LAMBDAEX]; }
        }

        public CIntermediateResultList Lambdast
        {
            get { return this[SEISMIC_LAMBDASY]; }
        }

        public CIntermediateResultList Lambdaet
        {
            get { return this[SEISMIC_LAMBDAEY]; }
        }

        public CIntermediateResultList Betam
        {
            get { return this[SEISMIC_BETAM]; }
        }
        public CIntermediateResultList NoL
        {
            get { return this[SEISMIC_NOL]; }
        }
        public CIntermediateResultList LambdaEYC
        {
            get { return this[SEISMIC_LAMBDAEYC]; }
        }
    }
}
