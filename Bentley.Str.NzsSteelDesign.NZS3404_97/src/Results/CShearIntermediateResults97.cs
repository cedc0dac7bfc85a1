/*
 * Names 19 shear intermediate-result slots kept in the CIntermediateResults base. The constructor
 * passes ForceCount and SHEAR_COUNT to the base, and each getter returns the base indexer's
 * CIntermediateResultList at one fixed slot. The class keeps no other state, so a writer and a
 * reader of a given quantity meet in the same base list through its getter. Getters ending in r
 * read the X-suffixed slots and those ending in t read the Y-suffixed ones.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Str.NzsSteelDesign.NZS3404_97.Results
{
    internal class CShearIntermediateResults97 : CIntermediateResults, IShearIntermediateResults97
    {
        #region Constants
        /// <summary>
        /// The first five slots, 0 to 4, hold unpaired quantities: the web and flange values, then
        /// the three alpha values.
        /// </summary>
        private const int SHEAR_WEBFYSHEAR = 0;
        private const int SHEAR_FLANGEFYSHEAR = 1;
        private const int SHEAR_ALPHAV = 2;
        private const int SHEAR_ALPHAD = 3;
        private const int SHEAR_ALPHAF = 4;
        /// <summary>
        /// From slot 5 on, every quantity is an X/Y pair on adjacent indices with X first: 5/6,
        /// 7/8, 9/10, 11/12, 13/14, 15/16 and 17/18.
        /// </summary>
        private const int SHEAR_LAMBDAWPX = 5;
        private const int SHEAR_LAMBDAWPY = 6;
        private const int SHEAR_VBX = 7;
        private const int SHEAR_VBY = 8;
        private const int SHEAR_VWX = 9;
        private const int SHEAR_VWY = 10;
        private const int SHEAR_VUX = 11;
        private const int SHEAR_VUY = 12;
        private const int SHEAR_VVX = 13;
        private const int SHEAR_VVY = 14;
        private const int SHEAR_REDUCTIONFACTORX = 15;
        private const int SHEAR_REDUCTIONFACTORY = 16;
        private const int SHEAR_VVMX = 17;
        private const int SHEAR_VVMY = 18;
        /// <summary>
        /// One past the highest index (18 + 1). A new slot takes index 19, and this count becomes
        /// 20.
        /// </summary>
        private const int SHEAR_COUNT = 19;
        #endregion
        /// <summary>
        /// ForceCount reaches the base unchanged, and this constructor adds no checks of its own.
        /// </summary>
        public CShearIntermediateResults97(int ForceCount)
            : base(ForceCount, SHEAR_COUNT)
        {
        }

        /// <summary>
        /// The web and flange values occupy separate slots, 0 and 1, and are not an X/Y pair.
        /// </summary>
        public CIntermediateResultList WebFyShear
        {
            get
            {
                return this[SHEAR_WEBFYSHEAR];
            }
        }

        public CIntermediateResultList FlangeFyShear
        {
            get
            {
                return this[SHEAR_FLANGEFYSHEAR];
            }
        }

        /// <summary>
        /// AlphaV, AlphaD and AlphaF read slots 2, 3 and 4.
        /// </summary>
        public CIntermediateResultList AlphaV
        {
            get
            {
                return this[SHEAR_ALPHAV];
            }
        }

        public CIntermediateResultList AlphaD
        {
            get
            {
                return this[SHEAR_ALPHAD];
            }
        }

        public CIntermediateResultList AlphaF
        {
            get
            {
                return this[SHEAR_ALPHAF];
            }
        }

        /// <summary>
        /// LambdaWpr and LambdaWpt read slots 5 and 6, the first X/Y pair.
        /// </summary>
        public CIntermediateResultList LambdaWpr
        {
            get
            {
                return this[SHEAR_LAMBDAWPX];
            }
        }

        public CIntermediateResultList LambdaWpt
        {
            get
            {
                return this[SHEAR_LAMBDAWPY];
            }
        }

        /// <summary>
        /// The Vb, Vw and Vu pairs read slots 7/8, 9/10 and 11/12 in turn.
        /// </summary>
        public CIntermediateResultList Vbr
        {
            get
            {
                return this[SHEAR_VBX];
            }
        }

        public CIntermediateResultList Vbt
        {
            get
            {
                return this[SHEAR_VBY];
            }
        }

        public CIntermediateResultList Vwr
        {
            get
            {
                return this[SHEAR_VWX];
            }
        }

        public CIntermediateResultList Vwt
        {
            get
            {
                return this[SHEAR_VWY];
            }
        }

        public CIntermediateResultList Vur
        {
            get
            {
                return this[SHEAR_VUX];
            }
        }

        public CIntermediateResultList Vut
        {
            get
            {
                return this[SHEAR_VUY];
            }
        }

        /// <summary>
        /// Vvr and Vvt read slots 13 and 14.
        /// </summary>
        public CIntermediateResultList Vvr
        {
            get
            {
                return this[SHEAR_VVX];
            }
        }

        public CIntermediateResultList Vvt
        {
            get
            {
                return this[SHEAR_VVY];
            }
        }

        /// <summary>
        /// ReductionFactorr and ReductionFactort read slots 15 and 16.
        /// </summary>
        public CIntermediateResultList ReductionFactorr
        {
            get
            {
                return this[SHEAR_REDUCTIONFACTORX];
            }
        }

        public CIntermediateResultList ReductionFactort
        {
            get
            {
                return this[SHEAR_REDUCTIONFACTORY];
            }
        }

        /// <summary>
        /// Vvmr and Vvmt read the last pair, 17 and 18, so SHEAR_COUNT has to stay above 18 for
        /// these reads.
        /// </summary>
        public CIntermediateResultList Vvmr
        {
            get
            {
                return this[SHEAR_VVMX];
            }
        }

        public CIntermediateResultList Vvmt
        {
            get
            {
                return this[SHEAR_VVMY];
            }
        }
    }
}
