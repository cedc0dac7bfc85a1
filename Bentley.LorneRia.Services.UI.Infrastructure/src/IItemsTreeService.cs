/*
 * Service giving the items tree structure and receiving the item that gets selected.
 */
using Bentley.LorneRia.Constructs.ItemsTree;
namespace Bentley.LorneRia.Services.UI.Infrastructure
{
    public interface IItemsTreeService
    {
        ItemsTreeStructure GetStructure();
        void SelectedItem(ITreeItem Item);
    }
}
