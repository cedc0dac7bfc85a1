/*
 * Holds a grid of capacity results and reports the worst ratio across it: one CCapacityList per
 * checked result, each with one slot per force. Lists are filled while building. FinishedBuilding
 * then finishes every list and caches the overall maximum ratio that MaxRatio returns. During
 * building, ClearUnneededReferences and RemoveResultsAt clear reference data in the linked
 * intermediate-result grids at force indices that no list currently treats as critical, comparing
 * against the set remembered from the previous call. The linked grids are registered with
 * AddLinkedIntermediateResults and use the same force index as the capacity lists.
 */
using MathExtensions;
using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.Structural.Threading;

namespace Bentley.Structural.SteelDesign
{
    public class CCapacities : ImmutableAfterBuiltObject, ICapacities
    {
        readonly CCapacityList[] m_capacityLists;

        List<CIntermediateResults> m_linkedIntermediateResults;
        /// <summary>
        /// Used as a set of the force indices that were critical in some list at the last
        /// ClearUnneededReferences call, so indices that stop being critical can be cleared later.
        /// </summary>
        Dictionary<int, bool> m_runningCriticalResultIndices;

        double m_maxRatio;

        /// <summary>
        /// Returns the ratio for one capacity list, or null when that list has nothing to compare.
        /// </summary>
        delegate double? DGetRatio(int CapacityIndex, int ForceIndex);

        public CCapacities(int ForceCount, int ResultCount)
        {
            // One list per result, each sized to ForceCount; with ResultCount 0 the grid is empty
            // and MaxRatio ends up as double.MinValue.
            m_capacityLists = new CCapacityList[ResultCount];
            for (int i = 0; i < ResultCount; i++)
            {
                m_capacityLists[i] = new CCapacityList(ForceCount);
            }

            m_linkedIntermediateResults = new List<CIntermediateResults>();
            m_runningCriticalResultIndices = new Dictionary<int, bool>();
        }

        public void AddLinkedIntermediateResults(CIntermediateResults intermediateResults)
        {
            m_linkedIntermediateResults.Add(intermediateResults);
        }

        public int Count
        {
            get { return m_capacityLists.Length; }
        }

        public CCapacityList this[int Index]
        {
            get { return m_capacityLists[Index]; }
        }

        public double MaxRatio
        {
            get
            {
                CheckFullyBuilt();
                return (m_maxRatio);
            }
        }

        public CCapacityList Critical
        {
            // Each list is judged by its own critical force, and -1 only fills the force argument.
            // Reading CriticalForce requires every list to be fully built.
            get { return GetCriticalCapacity(-1, new DGetRatio(GetCriticalCapacityRatio)); }
        }

        protected override void FinishedBuildingCalled()
        {
            // Update Max Ratio
            double maxCapacityRatio = double.MinValue;
            foreach (CCapacityList capacityList in m_capacityLists)
            {
                // Each list is finished before its MaxRatio is read, because MaxRatio checks that
                // the list is fully built. A list with no capacities contributes double.MinValue.
                capacityList.FinishedBuilding();
                maxCapacityRatio = Math.Max(maxCapacityRatio, capacityList.MaxRatio);
            }
            m_maxRatio = maxCapacityRatio;

            base.FinishedBuildingCalled();
        }

        /// <summary>
        /// Reads slot forceIndex in every list without a build check. Returns double.MinValue when
        /// no list has a capacity at that force, otherwise the largest ratio there.
        /// </summary>
        internal double MaxRatioAtForce(int forceIndex)
        {
            double maxCapacityRatio = double.MinValue;
            foreach (CCapacityList capacityList in m_capacityLists)
            {
                double capacityAtForceRatio = capacityList.MaxRatioAtForce(forceIndex);
                maxCapacityRatio = Math.Max(maxCapacityRatio, capacityAtForceRatio);
            }
            return maxCapacityRatio;
        }

        double? GetCriticalCapacityRatio(int CapacityIndex, int ForceIndex)
        {
            // -1 means the list holds no capacity, so the list is left out of the comparison
            // instead of counting as ratio zero.
            int criticalForceIndex = this[CapacityIndex].CriticalForce;
            if (criticalForceIndex == -1)
            {
                return null;
            }
            else
            {
                return this[CapacityIndex][criticalForceIndex].Ratio;
            }
        }

        CCapacityList GetCriticalCapacity(int ForceIndex, DGetRatio GetRatio)
        {
            int criticalCapacityListIndex = -1;
            double maxRatio = 0;
            for (int capacityListIndex = 0; capacityListIndex < Count; capacityListIndex++)
            {
                double? ratio = GetRatio(capacityListIndex, ForceIndex);
                if (ratio != null)
                {
                    // The first list that has a ratio is always taken, so a negative ratio is not
                    // hidden by the starting value 0. Later lists win only with a strictly greater
                    // ratio, so ties keep the lower list index. Example: ratios null, 0.7, 0.7
                    // select list 1.
                    if (criticalCapacityListIndex == -1 || ratio.Value > maxRatio)
                    {
                        criticalCapacityListIndex = capacityListIndex;
                        maxRatio = ratio.Value;
                    }
                }
            }

            if (criticalCapacityListIndex != -1)
            {
                return this[criticalCapacityListIndex];
            }
            else
            {
                // Null when no list has a critical force.
                return null;
            }
        }

        internal void ClearUnneededReferences(int index)
        {
            // Find all currently critical capacities of this capacities and keep their references
            var currentRunningCriticalResultIndices = new Dictionary<int, bool>();
            foreach (CCapacityList capacityList in m_capacityLists)
            {
                // Values below zero are skipped: -1 means the list has no capacity and -2 means
                // its cache has not been computed.
                int criticalResultIndex = capacityList.RunningCriticalForceIndex;
                if (criticalResultIndex >= 0)
                {
                    currentRunningCriticalResultIndices[criticalResultIndex] = true;
                }
            }

            // The current index is not part of the currently critical capacities
            if (!currentRunningCriticalResultIndices.ContainsKey(index))
            {
                // No list has the given index as critical, so its intermediate-result slots lose
                // their references and are set to null.
                ClearIntermediateResultReferencesAt(index);
            }

            // Clear all former critical capacities, that are not currently critical
            foreach (int oldCriticalResultIndex in m_runningCriticalResultIndices.Keys)
            {
                // Example: remembered set {3}, lists now critical at 5 and 7, index 5. Index 5 is
                // kept, 3 is cleared, and {5, 7} becomes the remembered set.
                if (!currentRunningCriticalResultIndices.ContainsKey(oldCriticalResultIndex))
                {
                    ClearIntermediateResultReferencesAt(oldCriticalResultIndex);
                }
            }

            // The dictionary is replaced rather than modified, so the loop above enumerates the
            // old keys without changing them.
            m_runningCriticalResultIndices = currentRunningCriticalResultIndices;
        }

        /// <summary>
        /// True when any list's running critical index equals index; a list whose cache is -2
        /// matches no valid index.
        /// </summary>
        internal bool IsIndexCritical(int index)
        {
            foreach (CCapacityList capacityList in m_capacityLists)
            {
                if (capacityList.RunningCriticalForceIndex == index)
                {
                    return true;
                }
            }

            return false;
        }

        internal void RemoveResultsAt(int index)
        {
            foreach (var list in m_capacityLists)
            {
                // Each list clears that capacity's references and invalidates its cache when this
                // was its critical force.
                list.RemoveCapacityAt(index);
            }

            ClearIntermediateResultReferencesAt(index);
        }

        void ClearIntermediateResultReferencesAt(int index)
        {
            foreach (var results in m_linkedIntermediateResults)
            {
                int count = results.Count;
                for (int i = 0; i < count; i++)
                {
                    CIntermediateResultList resultList = results[i];
                    // Lists that were never created are skipped.
                    if (resultList != null)
                    {
                        // References are cleared on the result object first, so that object loses
                        // them even if something else still holds it; then the slot is emptied.
                        resultList.ClearReferencesAt(index);
                        resultList[index] = null;
                    }
                }
            }
        }
    }
}
