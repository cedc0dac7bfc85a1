/*
 * Scans capacities together with their force indices and keeps the index of the most critical one.
 * It skips nulls and keeps the earliest index on ties.
 */
namespace Bentley.Structural.SteelDesign
{
    internal struct CCriticalCapacityComparator
    {
        CCapacity m_criticalCapacity;

        int m_criticalForceIndex;

        public void ConsiderCapacity(int forceIndex, CCapacity capacity)
        {
            if (capacity == null)
            {
                return;
            }

            if (m_criticalCapacity == null || capacity.IsMoreCriticalThan(m_criticalCapacity))
            {
                m_criticalForceIndex = forceIndex;
                m_criticalCapacity = capacity;
            }
        }

        public int CriticalForceIndex
        {
            get
            {
                // A default instance has index 0 and no capacity; checking the capacity makes an
                // empty scan report -1 instead of 0.
                if (m_criticalCapacity == null)
                {
                    return -1;
                }
                return m_criticalForceIndex;
            }
        }
    }
}
