using System.Collections.Generic;

namespace Bentley.LorneRia.Constructs.RibbonToolbar
{
    /// <summary>
    /// A combo of the ribbon: its entries (key and caption) and the selected key.
    /// </summary>
    public class RibbonComboBoxItem : RibbonBaseItem
    {
        public RibbonComboBoxItem(string caption, IPropertyLinker<KeyValuePair<int, string>[]> itemsLinker, IPropertyLinker<int> selectedItemLinker)
            : base(RibbonItemType.ComboBox, caption)
        {
            ItemsLinker = itemsLinker;
            SelectedItemLinker = selectedItemLinker;
        }

        public IPropertyLinker<KeyValuePair<int, string>[]> ItemsLinker { get; private set; }

        public IPropertyLinker<int> SelectedItemLinker { get; private set; }
    }
}
