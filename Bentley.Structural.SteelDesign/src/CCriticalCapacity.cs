/*
 * Keeps a running most critical capacity. Each non-null capacity passed to Add replaces the stored
 * one only when CCapacity.Compare ranks it higher, so on ties the first one stays. Because this is
 * a struct, each copy keeps its own state, so Add must be called on the same variable that is
 * later read.
 */
using MathExtensions;

namespace Bentley.Structural.SteelDesign
{
    public struct CCriticalCapacity
    {
        CCapacity m_criticalCapacity;

        public void Add(CCapacity capacity)
        {
            if (capacity != null)
            {
                if (m_criticalCapacity == null)
                {
                    m_criticalCapacity = capacity;
                }
                else if (Compare(m_criticalCapacity, capacity) < 0)
                {
                    m_criticalCapacity = capacity;
                }
            }
        }

        public CCapacity CriticalCapacity
        {
            get { return m_criticalCapacity; }
        }

        static int Compare(CCapacity CapacityX, CCapacity CapacityY)
        {
            return CCapacity.Compare(CapacityX, CapacityY);
        }
    }
}
