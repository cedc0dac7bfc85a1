namespace Bentley.LorneRia.Constructs.ControlArray
{
    /// <summary>
    /// A drop-down list: the captions and the index of the selected one.
    /// </summary>
    public class ComboBoxItem : ControlArrayBaseItem
    {
        public IPropertyLinker<string[]> LinkedItemsValue { get; set; }

        public IPropertyLinker<int> LinkedSelectedItemValue { get; set; }

        public bool IsEditable { get; set; }
    }
}
