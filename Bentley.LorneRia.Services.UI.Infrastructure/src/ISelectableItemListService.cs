/*
 * Looks up an ISelectableItemList by name, and receives selection as an ItemListDefinition array
 * and a double-click as a single ItemListDefinition.
 */
using Bentley.LorneRia.Constructs.SelectableItemList;
using Unity;
using System.Resources;

namespace Bentley.LorneRia.Services.UI.Infrastructure
{
    public interface ISelectableItemListService
    {
        ISelectableItemList GetSelectableItemList(string listName);
        string GetIconResourceUri { get; }
        void SelectionChanged(ItemListDefinition[] items);
        void DoubleClicked(ItemListDefinition item);
        ResourceManager ResourceManager { get; }
        void DeleteCurrentItem();
    }
}
