using Bentley.LorneRia.Constructs.SelectableItemList;

namespace Bentley.LorneRia.DesktopControls.SelectableItemList
{
    /// <summary>
    /// A row of the selectable item list: the item it shows, by its id.
    /// </summary>
    public class SelectableItemBind
    {
        public SelectableItemBind(SelectableItem item)
        {
            Item = item;
        }

        public SelectableItem Item { get; }

        public int ID => Item.ID;
    }
}
