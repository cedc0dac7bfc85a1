/*
 * Collects capacities in a SortedList keyed by ratio and capacity value, and reports the entry
 * sorted last as critical. Null capacities are ignored. The comparer never returns 0, so equal
 * keys never make SortedList.Add throw a duplicate-key error.
 */
using System.Collections.Generic;
using MathExtensions;

namespace SteelDesignLibrary
{
    public class CCriticalCapacity
    {
        private readonly SortedList<SCapacity, ICapacity> mList = new SortedList<SCapacity, ICapacity>(new CCapacityComparer());

        public void Add(ICapacity Capacity)
        {
            if (Capacity != null)
                mList.Add(new SCapacity(Capacity.Ratio, Capacity.Value), Capacity);
        }

        public ICapacity CriticalCapacity
        {
            get
            {
                if (mList.Count > 0)
                    return mList.Values[mList.Count - 1];

                return null;
            }
        }
        private struct SCapacity
        {
            private readonly double mRatio;
            private readonly double mCapacity;

            public SCapacity(double Ratio, double Capacity)
            {
                mRatio = Ratio;
                mCapacity = Capacity;
            }

            public double Ratio { get { return mRatio; } }
            public double Capacity { get { return mCapacity; } }
        }

        private class CCapacityComparer : IComparer<SCapacity>
        {
            public int Compare(SCapacity CapacityX, SCapacity CapacityY)
            {
                // When both ratios are within MathEx.ZERO of zero, the larger capacity sorts
                // first, so the smallest capacity ends last and is returned. For example, X=300
                // and Y=100 returns -1.
                if (System.Math.Abs(CapacityX.Ratio) < MathEx.ZERO &&
                    System.Math.Abs(CapacityY.Ratio) < MathEx.ZERO &&
                    CapacityY.Capacity < CapacityX.Capacity)
                    return -1;

                // Otherwise the higher ratio sorts later: 0.5 and 0.8 leave 0.8 last. Equal ratios
                // return 1.
                if (CapacityY.Ratio > CapacityX.Ratio)
                    return -1;

                return 1;
            }
        }
    }
}
