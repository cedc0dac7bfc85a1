/*
 * Describes a node of an items tree: its integer ID, its caption and its child nodes.
 */
using System.Collections.Generic;

namespace Bentley.LorneRia.Constructs.ItemsTree
{
    public interface ITreeItem
    {
        int ID { get; }

        string Caption { get; }

        IReadOnlyList<ITreeItem> Children { get; }
    }
}
