using System.Collections.Generic;
using Telerik.Windows.Controls;

namespace Bentley.LorneRia.DesktopControls.RibbonToolbar
{
    /// <summary>
    /// The ribbon's tabs by id, as the factory built them.
    /// </summary>
    public static class RibbonTabList
    {
        private static readonly Dictionary<string, RadRibbonTab> s_tabs = new Dictionary<string, RadRibbonTab>();

        public static void Add(string id, RadRibbonTab tab)
        {
            s_tabs[id] = tab;
        }

        public static void Clear()
        {
            s_tabs.Clear();
        }
    }
}
