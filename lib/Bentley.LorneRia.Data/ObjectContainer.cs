using System;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.LorneRia.Data
{
    /// <summary>
    /// Holds the collections of a model or catalogue and the sets it links to (a model links to its
    /// catalogue and to its parent model), so an item can refer to any item of those by guid.
    /// </summary>
    public class ObjectContainer : IObjectContainer, IBuildInfo
    {
        private readonly List<IObjectCollection> m_collections = new List<IObjectCollection>();
        private readonly List<IBuildInfo> m_links = new List<IBuildInfo>();

        public ObjectContainer(string name, params IBuildInfo[] links)
        {
            Name = name;
            Guid = Guid.NewGuid();
            foreach (var link in links.Where(l => l != null))
            {
                m_links.Add(link);
            }
        }

        public string Name { get; }

        public Guid Guid { get; set; }

        public IReadOnlyList<IObjectCollection> Collections => m_collections;

        public IReadOnlyList<IBuildInfo> Links => m_links;

        /// <summary>
        /// Lets the items of this set refer to the items of another.
        /// </summary>
        public void Link(IBuildInfo link)
        {
            if (link != null && !m_links.Contains(link))
            {
                m_links.Add(link);
            }
        }

        public void Attach(IObjectCollection collection)
        {
            collection.Container = this;
            m_collections.Add(collection);
        }

        public ObjectItem FindItem(Guid guid)
        {
            return FindItem(guid, new HashSet<IObjectContainer>());
        }

        private ObjectItem FindItem(Guid guid, HashSet<IObjectContainer> visited)
        {
            if (!visited.Add(this))
            {
                return null;
            }
            foreach (var collection in m_collections)
            {
                var item = collection.FindItem(guid);
                if (item != null)
                {
                    return item;
                }
            }
            foreach (var link in m_links)
            {
                var item = link is ObjectContainer container ? container.FindItem(guid, visited) : (link as IObjectContainer)?.FindItem(guid);
                if (item != null)
                {
                    return item;
                }
            }
            return null;
        }

        public void ResolvePending()
        {
            foreach (var collection in m_collections)
            {
                collection.ResolveReferences();
            }
        }
    }
}
