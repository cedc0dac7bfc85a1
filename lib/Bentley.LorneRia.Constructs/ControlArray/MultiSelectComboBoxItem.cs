namespace Bentley.LorneRia.Constructs.ControlArray
{
    /// <summary>
    /// A drop-down list with check boxes: the captions and the indexes of the checked ones.
    /// </summary>
    public class MultiSelectComboBoxItem : ControlArrayBaseItem
    {
        public IPropertyLinker<string[]> LinkedItemsValue { get; set; }

        public IPropertyLinker<int[]> LinkedSelectedItemsValue { get; set; }
    }
}
