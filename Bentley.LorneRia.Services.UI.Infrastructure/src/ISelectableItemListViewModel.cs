/*
 * Holds a replaceable SelectableItemListStructure, removes items given as a non-generic IList, and
 * exposes a ResourceManager.
 */
using Bentley.LorneRia.Constructs.SelectableItemList;
using Unity;
using System.Collections;
using System.Resources;

namespace Bentley.LorneRia.Services.UI.Infrastructure
{
    public interface ISelectableItemListViewModel
    {
        SelectableItemListStructure Structure { get; set; }
        void RemoveItems(IList items);
        ResourceManager ResourceManager { get; }
    }
}
