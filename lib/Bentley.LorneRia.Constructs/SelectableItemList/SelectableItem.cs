namespace Bentley.LorneRia.Constructs.SelectableItemList
{
    /// <summary>
    /// An entry of a selectable item list: its id, caption and the icon name in the list's icon
    /// resources.
    /// </summary>
    public class SelectableItem
    {
        public SelectableItem(int id, string caption, string iconName = null)
        {
            ID = id;
            Caption = caption;
            IconName = iconName;
        }

        public int ID { get; private set; }

        public string Caption { get; set; }

        public string IconName { get; set; }
    }
}
