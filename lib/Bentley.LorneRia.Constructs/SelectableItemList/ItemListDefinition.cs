namespace Bentley.LorneRia.Constructs.SelectableItemList
{
    /// <summary>
    /// A list entry as the list's service is told of it (selected, double-clicked).
    /// </summary>
    public class ItemListDefinition
    {
        public ItemListDefinition(int id, string caption)
        {
            ID = id;
            Caption = caption;
        }

        public int ID { get; private set; }

        public string Caption { get; private set; }
    }
}
