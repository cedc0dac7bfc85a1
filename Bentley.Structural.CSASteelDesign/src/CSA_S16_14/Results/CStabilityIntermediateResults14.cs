/*
 * Holds fourteen intermediate result lists for the stability check, reached by slot index through
 * the inherited indexer, with each property reading one slot. The constructor passes the force
 * count and STABILITY_COUNT to the base, so the chained constants and the count must stay in step.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_14.Results
{
    internal class CStabilityIntermediateResults14 : CIntermediateResults, IStabilityIntermediateResults14
    {
        #region Fields

        /// <summary>
        /// Slots run from 0 to 13; the amplified moments take 0 and 1, ahead of the Mfg pair at 2
        /// and 3 and the Mft pair at 4 and 5.
        /// </summary>
        private const int STABILITY_AMPLIFIED_MOMENTR = 0;
        private const int STABILITY_AMPLIFIED_MOMENTT = STABILITY_AMPLIFIED_MOMENTR + 1;
        private const int STABILITY_MFGR = STABILITY_AMPLIFIED_MOMENTT + 1;
        private const int STABILITY_MFGT = STABILITY_MFGR + 1;
        private const int STABILITY_MFTR = STABILITY_MFGT + 1;
        private const int STABILITY_MFTT = STABILITY_MFTR + 1;
        private const int STABILITY_U2R = STABILITY_MFTT + 1;
        private const int STABILITY_U2T = STABILITY_U2R + 1;
        private const int STABILITY_SUMCF = STABILITY_U2T + 1;
        private const int STABILITY_SUMVFR = STABILITY_SUMCF + 1;
        private const int STABILITY_SUMVFT = STABILITY_SUMVFR + 1;
        private const int STABILITY_DELTAFR = STABILITY_SUMVFT + 1;
        private const int STABILITY_DELTAFT = STABILITY_DELTAFR + 1;
        private const int STABILITY_STORY_HEIGTH = STABILITY_DELTAFT + 1;

        /// <summary>
        /// One past STORY_HEIGTH, so 14; a new last slot must be chained into this count, or its
        /// index falls outside the count given to the base.
        /// </summary>
        private const int STABILITY_COUNT = STABILITY_STORY_HEIGTH + 1;

        #endregion

        #region Constructor

        public CStabilityIntermediateResults14(int ForceCount) : base(ForceCount, STABILITY_COUNT)
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Mfr and Mft return the amplified moments in slots 0 and 1, which are separate slots from
        /// Mftr and Mftt at 4 and 5.
        /// </summary>
        public CIntermediateResultList Mfr
        {
            get { return this[STABILITY_AMPLIFIED_MOMENTR]; }
        }
        public CIntermediateResultList Mft
        {
            get { return this[STABILITY_AMPLIFIED_MOMENTT]; }
        }
        public CIntermediateResultList Mfgr
        {
            get { return this[STABILITY_MFGR]; }
        }
        public CIntermediateResultList Mfgt
        {
            get { return this[STABILITY_MFGT]; }
        }
        public CIntermediateResultList Mftr
        {
            get { return this[STABILITY_MFTR]; }
        }
        public CIntermediateResultList Mftt
        {
            get { return this[STABILITY_MFTT]; }
        }
        public CIntermediateResultList U2r
        {
            get { return this[STABILITY_U2R]; }
        }
        public CIntermediateResultList U2t
        {
            get { return this[STABILITY_U2T]; }
        }
        /// <summary>
        /// SumCf, SumVfr and SumVft are slots 8 to 10, and Deltafr, Deltaft and StoryHeigth are 11
        /// to 13.
        /// </summary>
        public CIntermediateResultList SumCf
        {
            get { return this[STABILITY_SUMCF]; }
        }
        public CIntermediateResultList SumVfr
        {
            get { return this[STABILITY_SUMVFR]; }
        }
        public CIntermediateResultList SumVft
        {
            get { return this[STABILITY_SUMVFT]; }
        }
        public CIntermediateResultList Deltafr
        {
            get { return this[STABILITY_DELTAFR]; }
        }
        public CIntermediateResultList Deltaft 
        {
            get { return this[STABILITY_DELTAFT]; }
        }
        public CIntermediateResultList StoryHeigth
        {
            get { return this[STABILITY_STORY_HEIGTH]; }
        }
        #endregion
    }
}
