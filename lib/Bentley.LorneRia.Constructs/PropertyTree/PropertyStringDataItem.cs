/*
 * A text property row with a multi-line flag. The flag is fixed at construction and stays false
 * unless the caller passes true.
 */
namespace Bentley.LorneRia.Constructs.PropertyTree
{
    public class PropertyStringDataItem : PropertyTextDataItem
    {
        public PropertyStringDataItem(int id, string property, IPropertyLinker<string> linkedText, bool isMultiline = false)
            : base(id, property, linkedText)
        {
            IsMultiline = isMultiline;
        }

        public bool IsMultiline { get; private set; }
    }
}
