/*
 * A text property row that adds nothing to PropertyTextDataItem, so only its type marks a double
 * value.
 */
namespace Bentley.LorneRia.Constructs.PropertyTree
{
    public class PropertyDoubleDataItem : PropertyTextDataItem
    {
        public PropertyDoubleDataItem(int id, string property, IPropertyLinker<string> linkedText)
            : base(id, property, linkedText)
        {
        }
    }
}
