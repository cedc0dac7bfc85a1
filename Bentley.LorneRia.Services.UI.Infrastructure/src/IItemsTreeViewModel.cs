/*
 * View model of the items tree: exposes the structure, the integer id of the selected item, and a
 * selection-change handler.
 */
using Bentley.LorneRia.Constructs.ItemsTree;
namespace Bentley.LorneRia.Services.UI.Infrastructure
{
    public interface IItemsTreeViewModel
    {
        ItemsTreeStructure Structure { get; }
        int SelectedID { get; set; }
        void SelectedItemChange(ITreeItem item);
    }
}
