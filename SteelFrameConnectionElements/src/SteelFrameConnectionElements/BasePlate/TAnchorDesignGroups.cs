/*
 * Builds and runs the anchor groups for the base plate concrete checks. There is one group set per
 * load case for splitting, tensile breakout and side-face blowout, plus two shear breakout groups,
 * one for each shear sign. Per-load tensions and shear come from the OnGetTensions and OnGetShear
 * callbacks, which must be assigned before Calculate. Calculate creates every array first and then
 * calls Calculate on each group. The accessors only index those arrays, so they are usable only
 * after Calculate. Anchor and support coordinates are shared by reference with every group.
 */
using System.Collections.Generic;
using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.BasePlate
{
    public class TAnchorDesignGroups
    {
        /// <summary>
        /// These index the two-element shear breakout array; zero shear selects the positive entry.
        /// </summary>
        public const int POSITIVE_SHEAR = 0;
        public const int NEGATIVE_SHEAR = 1;

        private readonly int FLoadCount;
        private readonly xyz[] FAnchorsCoordinates;
        private readonly xyz[] FSupportCoordinates;
        private readonly double FEffectiveDepth;
        private readonly double FSupportDepth;
        /// <summary>
        /// If a callback is unset, GetTensions returns null and GetShear returns 0.
        /// </summary>
        private TOnGetTensions FOnGetTensions = null;
        private TOnGetShear FOnGetShear = null;

        private TAnchorGroups[] FAnchorGroupsForSplittingList;
        private TAnchorGroups[] FAnchorGroupsForTensileBreakoutList;
        private TAnchorGroups[] FAnchorGroupsForSideFaceBlowoutList;
        private TAnchorGroups[] FAnchorGroupsForShearBreakoutList;
        #region Member helper methods
        private void Clear()
        {
            ClearClearList(FAnchorGroupsForSplittingList);
            ClearClearList(FAnchorGroupsForTensileBreakoutList);
            ClearClearList(FAnchorGroupsForSideFaceBlowoutList);
            ClearClearList(FAnchorGroupsForShearBreakoutList);
        }
        /// <summary>
        /// The callback fills p through an out parameter; with no handler, the groups receive a
        /// null tension array.
        /// </summary>
        private double[] GetTensions(int LoadIndex)
        {
            double[] p;
            if (FOnGetTensions != null)
            {
                FOnGetTensions(this, LoadIndex, out p);
            }
            else
            {
                p = null;
            }
            return p;
        }
        private double GetShear(int LoadIndex)
        {
            double p;
            if (FOnGetShear != null)
            {
                FOnGetShear(this, LoadIndex, out p);
            }
            else
            {
                p = 0;
            }
            return p;
        }
        private TAnchorGroups GetAnchorGroupForSplitting(int LoadIndex)
        {
            return (FAnchorGroupsForSplittingList[LoadIndex]);
        }
        private TAnchorGroups GetAnchorGroupForTensileBreakout(int LoadIndex)
        {
            return (FAnchorGroupsForTensileBreakoutList[LoadIndex]);
        }
        private TAnchorGroups GetAnchorGroupForSideFaceBlowout(int LoadIndex)
        {
            return (FAnchorGroupsForSideFaceBlowoutList[LoadIndex]);
        }
        /// <summary>
        /// The shear callback is queried again on every call, so its sign at access time picks the
        /// group; shear of exactly 0 counts as positive.
        /// </summary>
        private TAnchorGroups GetAnchorGroupForShearBreakout(int LoadIndex)
        {
            int p;
            if (GetShear(LoadIndex) >= 0)
            {
                p = POSITIVE_SHEAR;
            }
            else
            {
                p = NEGATIVE_SHEAR;
            }

            return (FAnchorGroupsForShearBreakoutList[p]);
        }
        /// <summary>
        /// Sets each element to null in place; the array keeps its length.
        /// </summary>
        private void ClearClearList(TAnchorGroups[] List)
        {
            for (int i = 0; i < List.Length; i++)
            {
                List[i] = null;
            }

            List = null;
        }
        /// <summary>
        /// Splitting uses the tensile breakout group type, but with twice the effective depth as
        /// the last constructor argument.
        /// </summary>
        private void CalculateCreateAnchorGroupsForSplittingList()
        {
            FAnchorGroupsForSplittingList = new TAnchorGroups[FLoadCount];
            for (int i = 0; i < FLoadCount; i++)
            {
                FAnchorGroupsForSplittingList[i] = new TAnchorGroupsForTensileBreakout(FAnchorsCoordinates, FSupportCoordinates, GetTensions(i), 2 * FEffectiveDepth);
            }
        }
        /// <summary>
        /// One group per load case, indexed by LoadIndex, each built with that load's tensions.
        /// </summary>
        private void CalculateCreateAnchorGroupsForTensileBreakoutList()
        {
            FAnchorGroupsForTensileBreakoutList = new TAnchorGroups[FLoadCount];
            for (int i = 0; i < FLoadCount; i++)
            {
                FAnchorGroupsForTensileBreakoutList[i] = new TAnchorGroupsForTensileBreakout(FAnchorsCoordinates, FSupportCoordinates, GetTensions(i), FEffectiveDepth);
            }
        }
        private void CalculateCreateAnchorGroupsForSideFaceBlowoutList()
        {
            FAnchorGroupsForSideFaceBlowoutList = new TAnchorGroups[FLoadCount];
            for (int i = 0; i < FLoadCount; i++)
            {
                FAnchorGroupsForSideFaceBlowoutList[i] = new TAnchorGroupsForSideFaceBlowout(FAnchorsCoordinates, FSupportCoordinates, GetTensions(i), FEffectiveDepth);
            }
        }
        /// <summary>
        /// Shear groups do not depend on the load case; the boolean separates the positive from the
        /// negative shear direction.
        /// </summary>
        private void CalculateCreateAnchorGroupsForShearBreakoutList()
        {
            FAnchorGroupsForShearBreakoutList = new TAnchorGroups[2];
            FAnchorGroupsForShearBreakoutList[POSITIVE_SHEAR] = new TAnchorGroupsForShearBreakout(FAnchorsCoordinates, FSupportCoordinates, FSupportDepth, true);
            FAnchorGroupsForShearBreakoutList[NEGATIVE_SHEAR] = new TAnchorGroupsForShearBreakout(FAnchorsCoordinates, FSupportCoordinates, FSupportDepth, false);
        }

        /// <summary>
        /// Every entry must be non-null, which holds for arrays filled by the Create methods above.
        /// </summary>
        private void CalculateCalculateList(TAnchorGroups[] List)
        {
            for (int i = 0; i < List.Length; i++)
            {
                List[i].Calculate();
            }
        }
        #endregion Member helper methods

        /// <summary>
        /// Only stores the inputs; no group exists until Calculate runs.
        /// </summary>
        public TAnchorDesignGroups(int LoadCount, xyz[] AnchorsCoordinates,xyz[] SupportCoordinates, double EffectiveDepth, double SupportDepth)
        {
            FLoadCount = LoadCount;
            FAnchorsCoordinates = AnchorsCoordinates;
            FSupportCoordinates = SupportCoordinates;
            FEffectiveDepth = EffectiveDepth;
            FSupportDepth = SupportDepth;
        }

        #region Public Members
        /// <summary>
        /// LoadIndex must be in the range 0 to LoadCount - 1; outside that range the array access
        /// throws.
        /// </summary>
        public TAnchorGroups AnchorGroupsForSplitting(int LoadIndex)
        {
            return GetAnchorGroupForSplitting(LoadIndex);
        }

        public TAnchorGroups AnchorGroupsForTensileBreakout(int LoadIndex)
        {
            return GetAnchorGroupForTensileBreakout(LoadIndex);
        }

        public TAnchorGroups AnchorGroupsForSideFaceBlowout(int LoadIndex)
        {
            return GetAnchorGroupForSideFaceBlowout(LoadIndex);
        }

        public TAnchorGroups AnchorGroupsForShearBreakout(int LoadIndex)
        {
            return GetAnchorGroupForShearBreakout(LoadIndex);
        }

        public TOnGetTensions OnGetTensions
        {
            get
            {
                return FOnGetTensions;
            }
            set
            {
                FOnGetTensions = value;
            }
        }

        public TOnGetShear OnGetShear
        {
            get
            {
                return FOnGetShear;
            }
            set
            {
                FOnGetShear = value;
            }
        }

        /// <summary>
        /// Each call rebuilds all four arrays from scratch before any group is calculated. The
        /// tension callback is queried once per load case for each of the three tension-based
        /// lists, so three times per load case in all.
        /// </summary>
        public void Calculate()
        {
            CalculateCreateAnchorGroupsForSplittingList();
            CalculateCreateAnchorGroupsForTensileBreakoutList();
            CalculateCreateAnchorGroupsForSideFaceBlowoutList();
            CalculateCreateAnchorGroupsForShearBreakoutList();
            CalculateCalculateList(FAnchorGroupsForSplittingList);
            CalculateCalculateList(FAnchorGroupsForTensileBreakoutList);
            CalculateCalculateList(FAnchorGroupsForSideFaceBlowoutList);
            CalculateCalculateList(FAnchorGroupsForShearBreakoutList);
        }

        #endregion
    }
}
