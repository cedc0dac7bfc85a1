using System;
using System.Collections.Generic;

namespace Bentley.LorneRia.Data
{
    /// <summary>
    /// A named collection of a model or catalogue, as persistence sees it: its rows travel as
    /// RawData under its name and guid.
    /// </summary>
    public interface IObjectCollection
    {
        string CollectionName { get; }

        Guid Guid { get; }

        int Count { get; }

        RawData RawData { get; set; }

        /// <summary>
        /// The model or catalogue the collection belongs to; its items refer to each other through it.
        /// </summary>
        IObjectContainer Container { get; set; }

        ObjectItem FindItem(Guid guid);

        /// <summary>
        /// Replaces the items by those given as stored text (each with its guid and ID).
        /// </summary>
        /// <summary>
        /// Resolves, through the container, the references earlier loads left open; true while any
        /// is still open.
        /// </summary>
        bool ResolveReferences();

        void Load(IEnumerable<IList<KeyValuePair<string, string>>> items, IObjectContainer container, List<PendingReference> pending);
    }
}
