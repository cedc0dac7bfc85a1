/*
 * A per-force capacity list that finds its governing force index. CriticalForce walks the slots in
 * order, seeds a CCriticalCapacityComparator with the first non-null capacity and passes it each
 * later one. It returns -1 when there are no forces or every slot is null.
 */
using MathExtensions;

namespace SteelDesignLibrary
{
    internal class CCapacityList : CResultList<ICapacity>, ICapacityList
    {
        public CCapacityList(int ForceCount) : base(ForceCount)
        {
            mForceCount = ForceCount;
        }

        public int CriticalForce
        {
            get
            {
                if (mForceCount == 0)
                    return -1;

                CCriticalCapacityComparator Comparator = null;

                for (int Index = 0; Index < mForceCount; Index++)
                {
                    var Capacity = this[Index];

                    if (Capacity != null)
                    {
                        if (Comparator == null)
                            Comparator = new CCriticalCapacityComparator(Index, Capacity.Demand, Capacity.Value, Capacity.Ratio);
                        else
                            Comparator.CompareCapacities(Index, Capacity.Value, Capacity.Demand, Capacity.Ratio);
                    }
                }

                return ((Comparator == null) ? -1 : Comparator.CriticalForce);
            }
        }

        private readonly int mForceCount;
    }
}
