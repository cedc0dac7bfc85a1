using System.Collections.Generic;

namespace Bentley.LorneRia.Constructs.PropertyTree
{
    /// <summary>
    /// A row of check boxes in a list box.
    /// </summary>
    public class PropertyListBoxDataItem : PropertyBaseItem
    {
        public PropertyListBoxDataItem(int id, string property, IPropertyLinker<KeyValuePair<string, bool>[]> linkedItemsValue)
            : base(id, property)
        {
            LinkedItemsValue = linkedItemsValue;
        }

        public IPropertyLinker<KeyValuePair<string, bool>[]> LinkedItemsValue { get; private set; }
    }
}
