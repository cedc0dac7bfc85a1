using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace AS4100_98
{
    /// <summary>
    /// The warnings of the member design now running on this thread. They go straight into that
    /// design's result list, each code once.
    /// </summary>
    internal class CWarnings : Collection<int>
    {
        [ThreadStatic]
        private static CWarnings sCurrent;

        private CWarnings(IList<int> Target) : base(Target)
        {
        }

        public static CWarnings Current
        {
            get { return sCurrent ?? (sCurrent = new CWarnings(new List<int>())); }
        }

        public static void Begin(IList<int> ResultWarnings)
        {
            sCurrent = new CWarnings(ResultWarnings);
        }

        protected override void InsertItem(int Index, int Item)
        {
            if (!Contains(Item))
                base.InsertItem(Index, Item);
        }
    }
}
