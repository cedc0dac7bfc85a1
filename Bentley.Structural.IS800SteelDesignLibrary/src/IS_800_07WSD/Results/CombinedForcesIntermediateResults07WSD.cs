/*
 * Stores the intermediate values of the combined-force check as 24 named result lists, each
 * addressed by a fixed slot index into the base collection. The constructor reserves all slots for
 * the given force count. Every property simply returns the list at its slot, so callers fill and
 * read the same list objects through the interface.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.Results
{
    internal class CombinedForcesIntermediateResults07WSD : CIntermediateResults, ICombinedForcesIntermediateResults07WSD
    {
        /// <summary>
        /// Slot indexes run 0 to 23 without gaps or repeats; each property depends on its constant
        /// pointing at a distinct slot below COMBINED_FORCES_COUNT.
        /// </summary>
        private const int COMBINED_FT = 0;
        private const int COMBINED_FAT = 1;
        private const int COMBINED_FC = 2;
        private const int COMBINED_FACZ = 3;
        private const int COMBINED_FACY = 4;
        private const int COMBINED_FBTZ = 5;
        private const int COMBINED_FABTZ = 6;
        private const int COMBINED_FBTY = 7;
        private const int COMBINED_FABTY = 8;
        private const int COMBINED_FBCZ = 9;
        private const int COMBINED_FABCZ = 10;
        private const int COMBINED_FBCY = 11;
        private const int COMBINED_FABCY = 12;
        /// <summary>
        /// The Cm, K, Lambda and n slots are grouped by quantity, each with its z, y and, where
        /// present, LT variant in that order.
        /// </summary>
        private const int COMBINED_CMZ = 13;
        private const int COMBINED_CMY = 14;
        private const int COMBINED_CMLT = 15;
        private const int COMBINED_KZ = 16;
        private const int COMBINED_KY = 17;
        private const int COMBINED_KLT = 18;
        private const int COMBINED_LAMBDAZ = 19;
        private const int COMBINED_LAMBDAY = 20;
        private const int COMBINED_LAMBDALT = 21;
        private const int COMBINED_NZ = 22;
        private const int COMBINED_NY = 23;
        /// <summary>
        /// Must equal the highest index plus one. Adding a slot means a new constant at 24 and
        /// raising this to 25, or the new property would index past the reserved lists.
        /// </summary>
        private const int COMBINED_FORCES_COUNT = 24;

		/// <summary>
		/// forceCount goes to the base together with the slot count of 24, giving one list per
		/// constant.
		/// </summary>
		public CombinedForcesIntermediateResults07WSD(int forceCount) : base(forceCount,COMBINED_FORCES_COUNT)
        {
		}


        #region ICombinedForcesIntermediateResults07WSD Members

        public CIntermediateResultList ft
        {
            get { return base[COMBINED_FT]; }
        }

        public CIntermediateResultList fat
        {
            get { return base[COMBINED_FAT]; }
        }

        public CIntermediateResultList fc
        {
            get { return base[COMBINED_FC]; }
        }

        public CIntermediateResultList facz
        {
            get { return base[COMBINED_FACZ]; }
        }

        public CIntermediateResultList facy
        {
            get { return base[COMBINED_FACY]; }
        }

        public CIntermediateResultList fbtz
        {
            get { return base[COMBINED_FBTZ]; }
        }

        public CIntermediateResultList fabtz
        {
            get { return base[COMBINED_FABTZ]; }
        }

        public CIntermediateResultList fbty
        {
            get { return base[COMBINED_FBTY]; }
        }

        public CIntermediateResultList fabty
        {
            get { return base[COMBINED_FABTY]; }
        }

        public CIntermediateResultList fbcz
        {
            get { return base[COMBINED_FBCZ]; }
        }

		/// <summary>
		/// Slot 10, the eleventh list, sitting between fbcz at 9 and fbcy at 11.
		/// </summary>
		public CIntermediateResultList fabcz
		{
			get { return base[COMBINED_FABCZ]; }
		}

		public CIntermediateResultList fbcy
		{
			get { return base[COMBINED_FBCY]; }
		}

		public CIntermediateResultList fabcy
		{
			get { return base[COMBINED_FABCY]; }
		}

		public CIntermediateResultList Cmz
		{
			get { return base[COMBINED_CMZ]; }
		}

		public CIntermediateResultList Cmy
		{
			get { return base[COMBINED_CMY]; }
		}

		public CIntermediateResultList CmLT
		{
			get { return base[COMBINED_CMLT]; }
		}

		public CIntermediateResultList Kz
		{
			get { return base[COMBINED_KZ]; }
		}

		public CIntermediateResultList Ky
		{
			get { return base[COMBINED_KY]; }
		}

		public CIntermediateResultList KLT
		{
			get { return base[COMBINED_KLT]; }
		}

		public CIntermediateResultList LambdaZ
		{
			get { return base[COMBINED_LAMBDAZ]; }
		}

		public CIntermediateResultList LambdaY
		{
			get { return base[COMBINED_LAMBDAY]; }
		}

		public CIntermediateResultList LambdaLT
		{
			get { return base[COMBINED_LAMBDALT]; }
		}

		public CIntermediateResultList nz
		{
			get { return base[COMBINED_NZ]; }
		}

		public CIntermediateResultList ny
		{
			get { return base[COMBINED_NY]; }
		}


		#endregion

    }
}
