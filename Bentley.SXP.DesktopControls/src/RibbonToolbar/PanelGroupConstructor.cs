/*
 * Walks a panel's items in order and collects them into ItemPanels. Small-icon buttons that follow
 * one another share a panel; every other item gets one of its own. m_panels is never cleared, so
 * repeated Construct calls append.
 */
using System.Collections.Generic;
using Bentley.LorneRia.Constructs;
using Bentley.LorneRia.Constructs.RibbonToolbar;

namespace Bentley.LorneRia.DesktopControls.RibbonToolbar
{
    /// <summary>
    /// Splits a panel's items into the rows it shows: consecutive small-icon buttons share a row
    /// (a button group); every other item has a row of its own.
    /// </summary>
    internal class PanelGroupConstructor
    {
        private readonly List<ItemPanel> m_panels = new List<ItemPanel>();

        internal class ItemPanel
        {
            private readonly List<RibbonBaseItem> m_items = new List<RibbonBaseItem>();

            public IReadOnlyList<RibbonBaseItem> Items
            {
                get { return m_items; }
            }

            public RibbonBaseItem FirstItem
            {
                // Throws on an empty panel, but Construct adds an item to each new panel right
                // away.
                get { return m_items[0]; }
            }

            internal void Add(RibbonBaseItem item)
            {
                m_items.Add(item);
            }
        }

        public IReadOnlyList<ItemPanel> Panels
        {
            get { return m_panels; }
        }

        private static bool IsGroupable(RibbonBaseItem item)
        {
            return item.ItemType == RibbonItemType.Button && item.HasIcon && item.Icon.IconSize == IconSize.Small;
        }

        public void Construct(IEnumerable<RibbonBaseItem> items)
        {
            ItemPanel current = null;
            foreach (var item in items)
            {
                // For example, small, small, large, small gives three panels: [small, small],
                // [large], [small].
                if (current == null || !IsGroupable(item) || !IsGroupable(current.FirstItem))
                {
                    current = new ItemPanel();
                    m_panels.Add(current);
                }
                current.Add(item);
            }
        }
    }
}
