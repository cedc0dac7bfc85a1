/*
 * Collects warning codes separately per thread, each thread getting its own sorted list. Codes are
 * stored as keys, ascending and without duplicates.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace Bentley.Structural.SteelDesign
{
    internal static class WarningList
    {
        private static readonly ThreadLocal<SortedList<int, byte>> s_warningLists = new ThreadLocal<SortedList<int, byte>>(() => new SortedList<int, byte>(10));

        public static void Add(int Warning)
        {
            var warnings = Current();

            if (warnings.ContainsKey(Warning))
                return;

            warnings.Add(Warning, default(byte));
        }

        public static void Clear()
        {
            Current().Clear();
        }

        public static bool IsClear()
        {
            return 0 == Current().Count;
        }

        public static IReadOnlyList<int> UniqueWarnings()
        {
            // ToList copies the keys, so a later Clear leaves a returned list intact.
            return Current().Keys.ToList();
        }

        private static SortedList<int, byte> Current()
        {
            return s_warningLists.Value;
        }
    }
}
