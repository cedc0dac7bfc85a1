namespace Bentley.LorneRia.Constructs.ControlArray
{
    /// <summary>
    /// A list box with one selected entry.
    /// </summary>
    public class ListItem : ControlArrayBaseItem
    {
        public IPropertyLinker<string[]> ItemsValue { get; set; }

        public IPropertyLinker<int> SelectedItemsValue { get; set; }
    }
}
