/*
 * Describes a property row that can choose several entries. It links an array of captions and an
 * array of selected indexes, and both links are fixed at construction.
 */
namespace Bentley.LorneRia.Constructs.PropertyTree
{
    public class PropertyMultiSelectListDataItem : PropertyBaseItem
    {
        public PropertyMultiSelectListDataItem(int id, string property, IPropertyLinker<string[]> linkedItemsValue, IPropertyLinker<int[]> linkedSelectedItemValue)
            : base(id, property)
        {
            LinkedItemsValue = linkedItemsValue;
            LinkedSelectedItemValue = linkedSelectedItemValue;
        }

        public IPropertyLinker<string[]> LinkedItemsValue { get; private set; }

        public IPropertyLinker<int[]> LinkedSelectedItemValue { get; private set; }
    }
}
