/*
 * Describes a property row that picks one entry of a linked caption array through a linked
 * selected index. The captions link, the index link and the editor style are fixed at
 * construction, and the style is Combo unless the caller gives another. IsEditable and MouseDown
 * are set after construction.
 */
using System.Windows.Input;

namespace Bentley.LorneRia.Constructs.PropertyTree
{
    /// <summary>
    /// A row choosing one of a list: as a combo, a list box or radio buttons.
    /// </summary>
    public class PropertyListDataItem : PropertyBaseItem
    {
        public PropertyListDataItem(int id, string property, IPropertyLinker<string[]> linkedItemsValue, IPropertyLinker<int> linkedSelectedItemValue, ListItemType listItemType = ListItemType.Combo)
            : base(id, property)
        {
            LinkedItemsValue = linkedItemsValue;
            LinkedSelectedItemValue = linkedSelectedItemValue;
            ListItemType = listItemType;
        }

        public IPropertyLinker<string[]> LinkedItemsValue { get; private set; }

        public IPropertyLinker<int> LinkedSelectedItemValue { get; private set; }

        public ListItemType ListItemType { get; private set; }

        /// <summary>
        /// Stays false unless the caller sets it.
        /// </summary>
        public bool IsEditable { get; set; }

        public MouseButtonEventHandler MouseDown { get; set; }
    }
}
