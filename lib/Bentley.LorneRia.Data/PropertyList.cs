using System;
using System.Collections.Generic;

namespace Bentley.LorneRia.Data
{
    /// <summary>
    /// Mutable builder for a PropertySet. Names compare case-insensitively under the invariant
    /// culture, so "fy" and "Fy" are one entry.
    /// </summary>
    public class PropertyList
    {
        private readonly Dictionary<string, object> m_items;

        public PropertyList()
        {
            m_items = new Dictionary<string, object>(StringComparer.InvariantCultureIgnoreCase);
        }

        /// <summary>
        /// A null or empty name and a null value are skipped. A name already present in any case
        /// throws ArgumentException.
        /// </summary>
        public void Add<T>(string name, T value)
        {
            if (string.IsNullOrEmpty(name) || value == null)
            {
                return;
            }
            m_items.Add(name, value);
        }

        public int Count
        {
            get { return m_items.Count; }
        }

        public bool Contains(string name)
        {
            return m_items.ContainsKey(name);
        }

        public void Clear()
        {
            m_items.Clear();
        }

        internal IEnumerable<KeyValuePair<string, object>> Items
        {
            get { return m_items; }
        }
    }
}
