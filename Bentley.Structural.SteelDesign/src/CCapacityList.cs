/*
 * Stores one capacity per force for a single check and tracks the critical force, the one with the
 * highest ratio. While building, each assignment updates a cached critical index and clears the
 * references of capacities that do not become critical. Only the critical one keeps its reference
 * data. After FinishedBuilding the list is read-only through Count, the indexer, MaxRatio and
 * CriticalForce.
 */
using Bentley.Structural.Threading;

namespace Bentley.Structural.SteelDesign
{
    public class CCapacityList : ImmutableAfterBuiltObject
    {
        readonly CCapacity[] m_capacities;

        int m_cachedCriticalForceIndex;

        public CCapacityList(int ForceCount)
        {
            m_capacities = new CCapacity[ForceCount];
            m_cachedCriticalForceIndex = -2;        // -2 means invalid cache, whereas -1 means no critical force
        }

        public int Count
        {
            get
            {
                CheckFullyBuilt();
                return m_capacities.Length;
            }
        }

        public CCapacity this[int index]
        {
            get
            {
                CheckFullyBuilt();
                return m_capacities[index];
            }

            set
            {
                // Writes are allowed only before FinishedBuilding.
                CheckStillBuilding();
                m_capacities[index] = value;

                // Storing null empties the slot but leaves the cache unchanged.
                if (value == null)
                {
                    return;
                }

                // When the cache is invalid, all set slots are rescanned to find the critical capacity.
                if (m_cachedCriticalForceIndex == -2)
                {
                    CalcCriticalForceIndex();
                    // If the rescan did not pick the new value, its references are dropped at
                    // once.
                    if (m_cachedCriticalForceIndex != index)
                    {
                        // Release references no longer needed by any critical capacity item
                        value.ClearReferences();
                    }
                }
                else
                {
                    CCapacity criticalCapacity = m_capacities[m_cachedCriticalForceIndex];
                    // Only a strictly more critical value takes over; on a full tie the existing
                    // critical entry stays and the newcomer loses its references.
                    if (value.IsMoreCriticalThan(criticalCapacity))
                    {
                        m_cachedCriticalForceIndex = index;

                        // Clear intermediate results of the old critical result, if not needed anymore
                        criticalCapacity.ClearReferences();
                    }
                    else
                    {
                        // Release references no longer needed by any critical capacity item
                        value.ClearReferences();
                    }
                }
            }
        }

        public double MaxRatio
        {
            get
            {
                CheckFullyBuilt();
                // double.MinValue marks a list with no capacities, so it never exceeds a real
                // ratio when lists are combined.
                int index = CriticalForce;
                if (index == -1)
                {
                    return double.MinValue;
                }
                else
                {
                    return this[index].Ratio;
                }
            }
        }

        public int CriticalForce
        {
            get
            {
                CheckFullyBuilt();

                // The cache can still be -2 after building, for example when no slot was ever set
                // or the critical slot was removed. It is computed once here.
                if (m_cachedCriticalForceIndex == -2)
                {
                    CalcCriticalForceIndex();
                }
                return m_cachedCriticalForceIndex;
            }
        }

        /// <summary>
        /// Raw cache with no build check, so while building callers can see -2 (not computed), -1
        /// (none) or a force index.
        /// </summary>
        internal int RunningCriticalForceIndex
        {
            get { return m_cachedCriticalForceIndex; }
        }

        /// <summary>
        /// Reads the slots directly, so it also serves the setter while the list is still building.
        /// </summary>
        void CalcCriticalForceIndex()
        {
            // The comparator skips empty slots and keeps the earliest of equally critical
            // capacities.
            var criticalCapacityComparator = new CCriticalCapacityComparator();

            for (int i = 0; i < m_capacities.Length; i++)
            {
                criticalCapacityComparator.ConsiderCapacity(i, m_capacities[i]);
            }

            m_cachedCriticalForceIndex = criticalCapacityComparator.CriticalForceIndex;
        }

        /// <summary>
        /// Reads the slot directly with no build check; an empty slot gives double.MinValue.
        /// </summary>
        internal double MaxRatioAtForce(int forceIndex)
        {
            CCapacity capacity = m_capacities[forceIndex];
            if (capacity == null)
            {
                return double.MinValue;
            }
            else
            {
                return capacity.Ratio;
            }
        }

        internal void RemoveCapacityAt(int index)
        {
            // An empty slot returns before the building check, so removing it is accepted even
            // after building.
            if (m_capacities[index] == null)
            {
                return;
            }

            CheckStillBuilding();

            // The critical capacity is going away, so the cache is marked invalid and the next set
            // or read rescans.
            if (index == m_cachedCriticalForceIndex)
            {
                m_cachedCriticalForceIndex = -2;
            }

            // References are cleared before the slot is emptied.
            m_capacities[index].ClearReferences();
            m_capacities[index] = null;
        }
    }
}
