/*
 * A text property row that adds nothing to PropertyTextDataItem, so only its type marks an integer
 * value.
 */
namespace Bentley.LorneRia.Constructs.PropertyTree
{
    public class PropertyIntDataItem : PropertyTextDataItem
    {
        public PropertyIntDataItem(int id, string property, IPropertyLinker<string> linkedText)
            : base(id, property, linkedText)
        {
        }
    }
}
