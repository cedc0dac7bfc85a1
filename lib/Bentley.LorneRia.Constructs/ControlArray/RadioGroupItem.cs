/*
 * Describes a radio group, linking the option captions and the index of the selected option.
 */
namespace Bentley.LorneRia.Constructs.ControlArray
{
    public class RadioGroupItem : ControlArrayBaseItem
    {
        public IPropertyLinker<string[]> LinkedItemsValue { get; set; }

        public IPropertyLinker<int> LinkedSelectedItemValue { get; set; }
    }
}
