/*
 * Wraps the top-level list of tree nodes passed to the constructor. Deeper levels are reached
 * through each node's Children.
 */
using System.Collections.Generic;

namespace Bentley.LorneRia.Constructs.ItemsTree
{
    public class ItemsTreeStructure
    {
        public ItemsTreeStructure(IReadOnlyList<ITreeItem> items)
        {
            Items = items;
        }

        public IReadOnlyList<ITreeItem> Items { get; private set; }
    }
}
