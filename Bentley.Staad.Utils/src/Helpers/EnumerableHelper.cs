using System;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.Staad.Utils.Helpers
{
    /// <summary>
    /// Class for extension methods related to IEnumerable
    /// </summary>
    public static class EnumerableHelper
    {
        /// <summary>
        /// Flattens a tree: each item, then the items below it (depth first), for every item of the source.
        /// </summary>
        /// <typeparam name="T">Data type of the tree's items</typeparam>
        /// <param name="source">The items at the top</param>
        /// <param name="childSelector">Gives the children of an item</param>
        /// <returns>All items of the tree below and including the source</returns>
        public static IEnumerable<T> SelectNestedChildren<T>(this IEnumerable<T> source, Func<T, IEnumerable<T>> childSelector)
        {
            foreach (var item in source)
            {
                yield return item;
                foreach (var child in childSelector(item).SelectNestedChildren(childSelector))
                {
                    yield return child;
                }
            }
        }
    }
}
