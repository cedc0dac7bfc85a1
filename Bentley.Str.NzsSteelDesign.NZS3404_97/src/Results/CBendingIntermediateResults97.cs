/*
 * Keeps the intermediate bending results in two forms. Twenty list slots live in the
 * CIntermediateResults base, sized by ForceCount and BENDING_COUNT. Two ESlendernessClassification
 * arrays, one entry per force, are allocated by this class itself. Each list getter returns the
 * base indexer's entry at a slot constant, and the two classification getters hand out the arrays
 * directly so that callers fill and read them in place. Getters ending in r read X-suffixed slots
 * or the x array, and those ending in t read Y-suffixed slots or the y array.
 */
using Bentley.Str.NzsSteelDesign.NZS3404_97.SectionClassifier;
using Bentley.Structural.SteelDesign;

namespace Bentley.Str.NzsSteelDesign.NZS3404_97.Results
{
    internal class CBendingIntermediateResults97 : CIntermediateResults, IBendingIntermediateResults97
    {
        #region Constants
        /// <summary>
        /// The first six pairs interleave, with X on the even slot and Y on the odd one: 0/1, 2/3,
        /// 4/5, 6/7, 8/9 and 10/11.
        /// </summary>
        private const int BENDING_LAMBDASX = 0;
        private const int BENDING_LAMBDASY = 1;
        private const int BENDING_LAMBDASPX = 2;
        private const int BENDING_LAMBDASPY = 3;
        private const int BENDING_LAMBDASYX = 4;
        private const int BENDING_LAMBDASYY = 5;
        private const int BENDING_FYX = 6;
        private const int BENDING_FYY = 7;
        private const int BENDING_ZEX = 8;
        private const int BENDING_ZEY = 9;
        private const int BENDING_MSX = 10;
        private const int BENDING_MSY = 11;
        /// <summary>
        /// Slots 12 to 19 carry single quantities, and none of them has a Y partner, including MBX
        /// at 19.
        /// </summary>
        private const int BENDING_KT = 12;
        private const int BENDING_KL = 13;
        private const int BENDING_KR = 14;
        private const int BENDING_MO = 15;
        private const int BENDING_LEBENDING = 16;
        private const int BENDING_FULL_LATERAL_RESTRAINT_LIMIT = 17;
        private const int BENDING_ALPHAS = 18;
        private const int BENDING_MBX = 19;
        /// <summary>
        /// One past the highest index (19 + 1). A new slot takes index 20, and this count becomes
        /// 21.
        /// </summary>
        private const int BENDING_COUNT = 20;
        #endregion

        /// <summary>
        /// Holds one classification per force, kept beside the base slots rather than in them,
        /// since the base indexer yields CIntermediateResultList values.
        /// </summary>
        private ESlendernessClassification[] mSlendernessClassificationx;
        private ESlendernessClassification[] mSlendernessClassificationy;
        public CBendingIntermediateResults97(int ForceCount)
            : base(ForceCount, BENDING_COUNT)
        {
            // Both arrays have ForceCount elements, and each element holds the enum's zero value
            // until a caller writes it. A ForceCount of 0 gives empty arrays.
            mSlendernessClassificationx = new ESlendernessClassification[ForceCount];
            mSlendernessClassificationy = new ESlendernessClassification[ForceCount];
        }

        /// <summary>
        /// Returns the field itself, not a copy, so writing an element through this getter changes
        /// the stored classification. With no setter, the array reference itself cannot be replaced
        /// from outside.
        /// </summary>
        public ESlendernessClassification[] SlendernessClassificationr
        {
            get
            {
                return this.mSlendernessClassificationx;
            }
        }

        public ESlendernessClassification[] SlendernessClassificationt
        {
            get
            {
                return this.mSlendernessClassificationy;
            }
        }

        /// <summary>
        /// Reads slot 0. The getters are not listed in slot order: Lambdast, for slot 1, appears
        /// after the three r getters.
        /// </summary>
        public CIntermediateResultList Lambdasr
        {
            get
            {
                return this[BENDING_LAMBDASX];
            }
        }

        public CIntermediateResultList Lambdaspr
        {
            get
            {
                return this[BENDING_LAMBDASPX];
            }
        }

        public CIntermediateResultList Lambdasyr
        {
            get
            {
                return this[BENDING_LAMBDASYX];
            }
        }

        /// <summary>
        /// Reads slot 1, the Y partner of Lambdasr at 0. Lambdaspt and Lambdasyt follow with slots
        /// 3 and 5.
        /// </summary>
        public CIntermediateResultList Lambdast
        {
            get
            {
                return this[BENDING_LAMBDASY];
            }
        }

        public CIntermediateResultList Lambdaspt
        {
            get
            {
                return this[BENDING_LAMBDASPY];
            }
        }

        public CIntermediateResultList Lambdasyt
        {
            get
            {
                return this[BENDING_LAMBDASYY];
            }
        }

        /// <summary>
        /// FyrBending and FytBending read slots 6 and 7, Zer and Zet read 8 and 9, and Msr and Mst
        /// read 10 and 11.
        /// </summary>
        public CIntermediateResultList FyrBending
        {
            get
            {
                return this[BENDING_FYX];
            }
        }

        public CIntermediateResultList FytBending
        {
            get
            {
                return this[BENDING_FYY];
            }
        }

        public CIntermediateResultList Zer
        {
            get
            {
                return this[BENDING_ZEX];
            }
        }

        public CIntermediateResultList Zet
        {
            get
            {
                return this[BENDING_ZEY];
            }
        }

        public CIntermediateResultList Msr
        {
            get
            {
                return this[BENDING_MSX];
            }
        }

        public CIntermediateResultList Mst
        {
            get
            {
                return this[BENDING_MSY];
            }
        }

        /// <summary>
        /// kt, kl and kr read slots 12, 13 and 14 in that order, and Mo reads 15.
        /// </summary>
        public CIntermediateResultList kt
        {
            get
            {
                return this[BENDING_KT];
            }
        }

        public CIntermediateResultList kl
        {
            get
            {
                return this[BENDING_KL];
            }
        }

        public CIntermediateResultList kr
        {
            get
            {
                return this[BENDING_KR];
            }
        }

        public CIntermediateResultList Mo
        {
            get
            {
                return this[BENDING_MO];
            }
        }

        public CIntermediateResultList LeBending
        {
            get
            {
                return this[BENDING_LEBENDING];
            }
        }

        /// <summary>
        /// Reads slot 17, which the constants block names BENDING_FULL_LATERAL_RESTRAINT_LIMIT.
        /// LeBending sits just before it at 16, and Alphas just after at 18.
        /// </summary>
        public CIntermediateResultList FullLateralRestraintLengthLimit
        {
            get
            {
                return this[BENDING_FULL_LATERAL_RESTRAINT_LIMIT];
            }
        }

        public CIntermediateResultList Alphas
        {
            get
            {
                return this[BENDING_ALPHAS];
            }
        }

        /// <summary>
        /// Reads slot 19, the last one, and has no t counterpart among the getters.
        /// </summary>
        public CIntermediateResultList Mbr
        {
            get
            {
                return this[BENDING_MBX];
            }
        }
    }
}
