using System;
using System.Collections.Generic;
using System.Linq;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using SteelConnectionElements.Optimization;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Optimization
{
    /// <summary>
    /// Searches registered by a design (AddSearch), carried out in order by Run; the searches
    /// registered since the last run.
    /// </summary>
    public class ConnectionOptimizer
    {
        private readonly List<Action> mSearches = new List<Action>();

        protected void AddSearch(Action Search)
        {
            mSearches.Add(Search);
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

    /// <summary>
    /// The step a plate thickness takes while it is optimized (and the rounding of the lengths
    /// worked out from it), in millimetres.
    /// </summary>
    public static class PlateThickessOptimization
    {
        public const double DeltaThickness = 2.0;
    }

    /// <summary>
    /// Sizes the parts of a frame connection design. Each Optimize call registers a search; Run
    /// carries out the searches registered since the last run, in order. A search sets a value,
    /// lets Update (may be null) recompute what depends on it and keeps the first value with which
    /// every capacity of its CapacityInfo is within the ratio limit and every check holds. When no
    /// value passes, the last one tried stays.
    /// </summary>
    public class SteelFrameConnectionOptimizer : ConnectionOptimizer
    {
        /// <summary>
        /// The most bolt rows (or bolts) a count search adds when its predicate never stops it.
        /// </summary>
        private const int MaximumCount = 50;

        /// <summary>
        /// The largest thickness a plate thickness search tries, in millimetres.
        /// </summary>
        private const double MaximumPlateThickness = 100.0;

        private readonly double mMaxRatio;

        public SteelFrameConnectionOptimizer(double MaxRatio)
        {
            mMaxRatio = MaxRatio;
        }

        private bool Passes(UpdateDataDelegate Update, CapacityInfo Info)
        {
            Update?.Invoke();
            return Info.Passes(mMaxRatio);
        }

        /// <summary>
        /// From the current count upward, one at a time, while the count fails and CanContinue
        /// allows a larger one.
        /// </summary>
        public void OptimizeNRowBolts(UpdateDataDelegate Update, GetIntegerDelegate Get, SetIntegerDelegate Set, GetBooleanDelegate CanContinue, CapacityInfo Info)
        {
            AddSearch(() =>
            {
                int count = Math.Max(1, Get());
                for (int added = 0; ; added++)
                {
                    Set(count);
                    if (Passes(Update, Info) || added >= MaximumCount || !CanContinue())
                    {
                        return;
                    }
                    count++;
                }
            });
        }

        /// <summary>
        /// The allowed sizes in ascending order, as long as CanContinue allows a larger one.
        /// </summary>
        public void OptimizeWeldSize(UpdateDataDelegate Update, GetDoubleDelegate Get, SetDoubleDelegate Set, GetBooleanDelegate CanContinue, CapacityInfo Info, IEnumerable<double> AllowedSizes)
        {
            AddSearch(() =>
            {
                foreach (double size in AllowedSizes.OrderBy(s => s))
                {
                    Set(size);
                    if (Passes(Update, Info) || !CanContinue())
                    {
                        return;
                    }
                }
            });
        }

        /// <summary>
        /// From the dimension's minimum to its maximum by its step.
        /// </summary>
        public void OptimizeDimension(UpdateDataDelegate Update, GetDoubleDelegate Get, SetDoubleDelegate Set, CapacityInfo Info, DimensionInfo Dimension)
        {
            AddSearch(() =>
            {
                double step = Dimension.Step > 0 ? Dimension.Step : Math.Max(Dimension.Maximum - Dimension.Minimum, 1.0);
                for (double value = Dimension.Minimum; value <= Dimension.Maximum + MathExtensions.MathEx.ZERO; value += step)
                {
                    Set(value);
                    if (Passes(Update, Info))
                    {
                        return;
                    }
                }
            });
        }

        /// <summary>
        /// The plate's thickness from its current value upward by DeltaThickness, up to 100 mm.
        /// </summary>
        public void OptimizePlateThickness(UpdateDataDelegate Update, TGenericPlate Plate, CapacityInfo Info)
        {
            AddSearch(() =>
            {
                for (double thickness = Plate.tp; thickness <= MaximumPlateThickness; thickness += PlateThickessOptimization.DeltaThickness)
                {
                    Plate.tp = thickness;
                    if (Passes(Update, Info))
                    {
                        return;
                    }
                }
            });
        }

        /// <summary>
        /// Candidate sections and anchors: the optimizer is handed no catalogue, so the current
        /// section (anchor) is the only candidate and the search checks it.
        /// </summary>
        public void OptimizePlateSection(UpdateDataDelegate Update, Func<Section> Get, Action<Section> Set, CapacityInfo Info)
        {
            AddSearch(() =>
            {
                Set(Get());
                Passes(Update, Info);
            });
        }

        public void OptimizeAnchor(UpdateDataDelegate Update, Func<Anchor> Get, Action<Anchor> Set, GetBooleanDelegate IsValid, CapacityInfo Info)
        {
            AddSearch(() =>
            {
                Anchor anchor = Get();
                if (IsValid())
                {
                    Set(anchor);
                }
                Passes(Update, Info);
            });
        }
    }
}
