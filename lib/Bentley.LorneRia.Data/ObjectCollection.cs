using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.LorneRia.Data
{
    /// <summary>
    /// The items of one kind in a model: created by Add (next free ID, new guid), found by guid or by
    /// ID, deleted, copied into another model and stored as RawData. The order is the order of
    /// creation.
    /// </summary>
    public class ObjectCollection<T> : IObjectCollection, IEnumerable<T> where T : ObjectItem, new()
    {
        private readonly List<T> m_items = new List<T>();
        private readonly Dictionary<Guid, T> m_byGuid = new Dictionary<Guid, T>();
        private List<PendingReference> m_pending = new List<PendingReference>();

        public ObjectCollection()
        {
            Guid = Guid.NewGuid();
            CollectionName = typeof(T).Name + "s";
        }

        public string CollectionName { get; set; }

        public Guid Guid { get; set; }

        public IObjectContainer Container { get; set; }

        public int Count => m_items.Count;

        /// <summary>
        /// The item numbered id; KeyNotFoundException when there is none.
        /// </summary>
        public T this[int id]
        {
            get
            {
                var item = FindById(id);
                if (item == null)
                {
                    throw new KeyNotFoundException(string.Format("{0} has no item {1}.", CollectionName, id));
                }
                return item;
            }
        }

        /// <summary>
        /// The item with this guid; KeyNotFoundException when there is none.
        /// </summary>
        public T this[Guid guid] => m_byGuid[guid];

        public bool Contains(T item)
        {
            return item != null && m_byGuid.TryGetValue(item.Guid, out var held) && ReferenceEquals(held, item);
        }

        public bool Contains(Guid guid)
        {
            return m_byGuid.ContainsKey(guid);
        }

        public bool TryGetValue(Guid guid, out T item)
        {
            return m_byGuid.TryGetValue(guid, out item);
        }

        /// <summary>
        /// The item numbered id, or null.
        /// </summary>
        public T FindById(int id)
        {
            return m_items.FirstOrDefault(o => o.ID == id);
        }

        public ObjectItem FindItem(Guid guid)
        {
            return m_byGuid.TryGetValue(guid, out var item) ? item : null;
        }

        /// <summary>
        /// Creates an item with the next free ID (one more than the highest) and adds it.
        /// </summary>
        public T Add()
        {
            var item = new T { ID = NextId() };
            Insert(item);
            return item;
        }

        /// <summary>
        /// Adds an item made elsewhere. An ID of 0 or one already used is replaced by the next free
        /// ID; a guid already held is refused (ArgumentException).
        /// </summary>
        public T Add(T item)
        {
            if (item.ID <= 0 || m_items.Any(o => o.ID == item.ID))
            {
                item.ID = NextId();
            }
            Insert(item);
            return item;
        }

        public void AddRange(IEnumerable<T> items)
        {
            foreach (var item in items.ToList())
            {
                Add(item);
            }
        }

        public bool Delete(T item)
        {
            if (item == null || !m_byGuid.Remove(item.Guid))
            {
                return false;
            }
            m_items.Remove(item);
            item.Owner = null;
            return true;
        }

        public void Delete(IEnumerable<T> items)
        {
            foreach (var item in items.ToList())
            {
                Delete(item);
            }
        }

        public void Clear()
        {
            foreach (var item in m_items)
            {
                item.Owner = null;
            }
            m_items.Clear();
            m_byGuid.Clear();
        }

        public int NextId()
        {
            return m_items.Count == 0 ? 1 : m_items.Max(o => o.ID) + 1;
        }

        /// <summary>
        /// Puts a copy of every item (same guid and ID) into target, replacing what it held; items
        /// referred to are the target model's items with the same guids.
        /// </summary>
        public void CopyThisCollectionTo(ObjectCollection<T> target)
        {
            var items = m_items.Select(item => (IList<KeyValuePair<string, string>>)ItemCodec.Pairs(ItemCodec.EncodeItem(item)).ToList()).ToList();
            var pending = new List<PendingReference>();
            target.Load(items, target.Container, pending);
            target.m_pending.AddRange(pending);
            target.ResolveReferences();
            target.Container?.ResolvePending();
        }

        /// <summary>
        /// The items as a table: one row per item (its guid), a column for the ID and one for each
        /// stored property. Setting it replaces the items by those of the table.
        /// </summary>
        public RawData RawData
        {
            get
            {
                var raw = new RawData(CollectionName, Guid);
                raw.AddColumn(nameof(ObjectItem.ID), typeof(int));
                foreach (var property in ItemCodec.Properties(typeof(T)))
                {
                    raw.AddColumn(property.Name, typeof(string));
                }
                foreach (var item in m_items)
                {
                    raw.AddRow(item.Guid);
                    raw.WriteTo(nameof(ObjectItem.ID), item.Guid, item.ID);
                    foreach (var value in ItemCodec.Encode(item))
                    {
                        raw.WriteTo(value.Key, item.Guid, value.Value);
                    }
                }
                return raw;
            }
            set
            {
                var items = new List<IList<KeyValuePair<string, string>>>();
                if (value != null)
                {
                    var columns = value.Columns.Where(c => c.Name != nameof(ObjectItem.ID)).Select(c => c.Name).ToList();
                    foreach (var row in value.RowInfo)
                    {
                        var pairs = new List<KeyValuePair<string, string>>
                        {
                            new KeyValuePair<string, string>("@Guid", ValueCodec.ToText(row.Guid)),
                            new KeyValuePair<string, string>("@ID", CollectionsTools.ObjectAsString(value.ReadFrom(nameof(ObjectItem.ID), row.Guid)))
                        };
                        foreach (var column in columns)
                        {
                            var cell = value.ReadFrom(column, row.Guid);
                            if (cell != null)
                            {
                                pairs.Add(new KeyValuePair<string, string>(column, CollectionsTools.ObjectAsString(cell)));
                            }
                        }
                        items.Add(pairs);
                    }
                }
                var pending = new List<PendingReference>();
                Load(items, Container, pending);
                m_pending.AddRange(pending);
                ResolveReferences();
                Container?.ResolvePending();
            }
        }

        public void Load(IEnumerable<IList<KeyValuePair<string, string>>> items, IObjectContainer container, List<PendingReference> pending)
        {
            Clear();
            foreach (var values in items)
            {
                var item = new T();
                foreach (var value in values)
                {
                    if (value.Key == "@Guid")
                    {
                        item.Guid = Guid.Parse(value.Value);
                    }
                    else if (value.Key == "@ID")
                    {
                        item.ID = int.TryParse(value.Value, out var id) ? id : 0;
                    }
                }
                Insert(item);
                ItemCodec.Decode(item, values.Where(v => !v.Key.StartsWith("@")), container ?? Container, pending);
            }
        }

        /// <summary>
        /// Resolves, through the container, the references earlier loads left open; returns whether
        /// any is still open.
        /// </summary>
        public bool ResolveReferences()
        {
            if (m_pending.Count == 0)
            {
                return false;
            }
            var open = new List<PendingReference>();
            foreach (var reference in m_pending)
            {
                var item = Container?.FindItem(reference.Guid) ?? FindItem(reference.Guid);
                if (item == null)
                {
                    open.Add(reference);
                }
                else
                {
                    reference.Assign(item);
                }
            }
            m_pending = open;
            return open.Count > 0;
        }

        private void Insert(T item)
        {
            m_byGuid.Add(item.Guid, item);
            m_items.Add(item);
            item.Owner = this;
        }

        /// <summary>
        /// Walks the items held when the walk starts, so a tool may add to the collection while it
        /// walks it or a query over it (as a repeat does with the loads of a load group).
        /// </summary>
        public IEnumerator<T> GetEnumerator()
        {
            return m_items.ToList().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
