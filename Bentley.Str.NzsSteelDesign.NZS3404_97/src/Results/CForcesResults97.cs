/*
 * Stores three intermediate force results per force case in a CIntermediateResults base, and each
 * property returns the list at one fixed index. FORCE_COUNT, passed to the base together with
 * ForcesCount, must stay above every index constant. The r and t properties read slots 0 and 1,
 * and Alpham reads slot 2.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Str.NzsSteelDesign.NZS3404_97.Results
{
	internal class CForcesResults97: CIntermediateResults,IForcesResult97
	{
        private const int FORCE_BETAM_FOR_MOMENT_AMPLIFICATION_R = 0;
        private const int FORCE_BETAM_FOR_MOMENT_AMPLIFICATION_T = 1;
        private const int FORCE_ALPHAM = 2;
        private const int FORCE_COUNT = 3;

		public CForcesResults97(int ForcesCount)
            :base (ForcesCount,FORCE_COUNT)
		{}
        public CIntermediateResultList BetamForMomentAmplificationr
        {
            get { return this[FORCE_BETAM_FOR_MOMENT_AMPLIFICATION_R]; }
        }

        public CIntermediateResultList BetamForMomentAmplificationt
        {
            get { return this[FORCE_BETAM_FOR_MOMENT_AMPLIFICATION_T]; }
        }

        public CIntermediateResultList Alpham
        {
            get { return this[FORCE_ALPHAM]; }
        }
	}
}
