using System;
using System.Collections.Generic;
using System.Linq;
using ConnectionDesignFramework.Design;

namespace SteelTrussConnectionElements.Optimization
{
    /// <summary>
    /// Sizes the parts of a truss design: each registered search tries the candidate values in
    /// ascending order and keeps the first one with which all its capacities are within the ratio
    /// limit and all its checks hold. Run carries out the searches registered since the last run.
    /// </summary>
    public class SteelTrussConnectionOptimizer
    {
        private readonly double mMaxRatio;
        private readonly List<Action> mSearches = new List<Action>();

        public SteelTrussConnectionOptimizer(double MaxRatio)
        {
            mMaxRatio = MaxRatio;
        }

        /// <summary>
        /// Update (may be null) recomputes what depends on the size once it is set; CanContinue is
        /// asked after a failing size whether a larger one may still be tried. When no size
        /// passes, the last one tried stays.
        /// </summary>
        public void OptimizeWeldSize(UpdateDataDelegate Update, GetDoubleDelegate Get, SetDoubleDelegate Set, GetBooleanDelegate CanContinue, CapacityInfo Info, double[] AllowedSizes)
        {
            mSearches.Add(() =>
            {
                foreach (double size in AllowedSizes.OrderBy(s => s))
                {
                    Set(size);
                    if (Update != null)
                    {
                        Update();
                    }
                    if (Info.Passes(mMaxRatio) || !CanContinue())
                    {
                        return;
                    }
                }
            });
        }

        public void Run()
        {
            List<Action> searches = new List<Action>(mSearches);
            mSearches.Clear();
            foreach (Action search in searches)
            {
                search();
            }
        }
    }
}
