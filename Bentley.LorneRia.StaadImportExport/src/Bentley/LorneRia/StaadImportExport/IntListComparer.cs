/*
 * Equality comparer for int lists that ignores element order: lists match when their counts agree
 * and no element of x is missing from y; the hash is an order-independent sum.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.LorneRia.StaadImportExport
{
    internal class IntListComparer : IEqualityComparer<IReadOnlyList<int>>
    {
        public bool Equals(IReadOnlyList<int> x, IReadOnlyList<int> y)
        {
            if (x.Count != y.Count)
                return false;
            return !x.Except(y).Any();
        }

        public int GetHashCode(IReadOnlyList<int> obj)
        {
            int sum = 0;
            foreach (int i in obj)
            {
                sum += i.GetHashCode();
            }
            return sum;
        }
    }
}
