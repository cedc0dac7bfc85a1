/*
 * Holds the per-capacity results of one design check over a set of forces, and becomes read-only
 * once FinishedBuilding is called. The constructor reserves CapacityCount empty slots for
 * subclasses to fill through Capacities. While building, the design loop asks per force index for
 * ratios and criticality and removes results; FinishedBuildingCalled then finishes each capacity
 * set, records the largest ratio and freezes the list, after which MaxRatio, Warnings and Critical
 * become readable.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.Structural.Threading;

namespace Bentley.Structural.SteelDesign
{
    public abstract class CMemberDesignResults<F, FS> : ImmutableAfterBuiltObject, IMemberDesignResults<F, FS>
        where F : CForceBase, new()
        where FS : CForces<F>
    {
        public CMemberDesignResults(FS Forces, int CapacityCount)
        {
            // Slots start as null and are filled by subclasses; the forces must already be fully
            // built.
            mCapacities = new AcList<CCapacities>(CapacityCount);
            for (int c = 0; c < CapacityCount; ++c)
                mCapacities.Add(null);

            Forces.CheckFullyBuilt();
            mForces = Forces;
            mWarnings = null;
        }

        public double MaxRatio
        {
            get
            {
                CheckFullyBuilt();
                return m_maxRatio;
            }
        }

        public IReadOnlyList<int> Warnings
        {
            get
            {
                CheckFullyBuilt();
                return mWarnings;
            }
        }

        public CCapacityList Critical
        {
            get
            {
                CheckFullyBuilt();
                // Critical is recomputed on each read rather than stored.
                return CalculateCriticalCapacityList();
            }
        }

        public FS Forces { get { return mForces; } }

        public int CapacitiesCount { get { return mCapacities.Count(); } }

        public ICapacities this[int capacitiesIndex] { get { return mCapacities[capacitiesIndex]; } }

        protected IList<CCapacities> Capacities { get { return mCapacities; } }
        internal bool CanRemoveNonCriticalCapacities { set { m_canRemoveNonCriticalCapacities = value; } }

        /// <summary>
        /// Picks the capacity list whose own critical capacity is the most critical, skipping empty
        /// slots, lists with no Critical entry and lists whose CriticalForce is -1. The first
        /// remaining list is taken outright and later ones replace it only if more critical;
        /// returns null when nothing qualifies.
        /// </summary>
        private CCapacityList CalculateCriticalCapacityList()
        {
            CCapacityList criticalList = null;
            CCapacity criticalCapacity = null;
            for (int c = 0; c < mCapacities.Count; ++c)
            {
                CCapacities capacities = mCapacities[c];
                if (capacities == null)
                    continue;

                CCapacityList list = capacities.Critical;
                if (list == null)
                    continue;

                int listCriticalForce = list.CriticalForce;
                if (listCriticalForce == -1)
                    continue;

                CCapacity listCriticalCapacity = list[listCriticalForce];
                if (criticalList == null || listCriticalCapacity.IsMoreCriticalThan(criticalCapacity))
                {
                    criticalList = list;
                    criticalCapacity = listCriticalCapacity;
                }
            }
            return criticalList;
        }

        internal void SetWarnings(IReadOnlyList<int> warnings)
        {
            CheckStillBuilding();
            mWarnings = warnings;
        }

        internal double MaxRatioAtForce(int forceIndex)
        {
            // Starting at double.MinValue means a result with no capacities reports MinValue,
            // which never exceeds a ratio limit.
            double maxRatio = double.MinValue;
            foreach (CCapacities capacities in mCapacities)
            {
                var ratio = capacities.MaxRatioAtForce(forceIndex);
                maxRatio = System.Math.Max(maxRatio, ratio);
            }
            return maxRatio;
        }

        /// <summary>
        /// True when any capacity set marks the index critical.
        /// </summary>
        internal bool IsIndexCritical(int index)
        {
            foreach (var capacities in mCapacities)
            {
                if (capacities.IsIndexCritical(index))
                    return true;
            }
            return false;
        }

        internal void RemoveResultsAt(int index)
        {
            foreach (var capacities in mCapacities)
            {
                capacities.RemoveResultsAt(index);
            }
        }

        /// <summary>
        /// Finishes each capacity set before reading its MaxRatio, then freezes the list.
        /// </summary>
        protected override void FinishedBuildingCalled()
        {
            double maxRatio = double.MinValue;
            foreach (CCapacities capacities in mCapacities)
            {
                capacities.FinishedBuilding();
                maxRatio = System.Math.Max(maxRatio, capacities.MaxRatio);
            }
            m_maxRatio = maxRatio;
            mCapacities.Freeze();
        }

        private readonly AcList<CCapacities> mCapacities;
        private IReadOnlyList<int> mWarnings;
        private readonly FS mForces;
        private double m_maxRatio;
        private bool m_canRemoveNonCriticalCapacities;
    }
}
