/*
 * Binding for a ribbon combo box: the id/text list and the selected value are read and written
 * straight through their linkers, and the enabled state comes from the base. Writes here send no
 * change notice.
 */
using System.Collections.Generic;
using Bentley.LorneRia.Constructs;

namespace Bentley.LorneRia.DesktopControls.RibbonToolbar
{
    internal class RibbonComboboxItemBind : RibbonBaseItemBind
    {
        private readonly IPropertyLinker<KeyValuePair<int, string>[]> m_items;
        private readonly IPropertyLinker<int> m_selected;

        public RibbonComboboxItemBind(IPropertyLinker<KeyValuePair<int, string>[]> items, IPropertyLinker<int> selected, IPropertyLinker<bool> isEnabled)
            : base(isEnabled)
        {
            m_items = items;
            m_selected = selected;
        }

        public KeyValuePair<int, string>[] ItemList
        {
            get { return m_items.Value; }
            set { m_items.Value = value; }
        }

        public int SelectedItem
        {
            get { return m_selected.Value; }
            set { m_selected.Value = value; }
        }
    }
}
