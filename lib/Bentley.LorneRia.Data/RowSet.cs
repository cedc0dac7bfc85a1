/*
 * Keeps a table's row keys in insertion order in a list, with a hash set beside it for fast
 * membership and duplicate checks. Add and Remove change both collections together, so they hold
 * the same keys.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Bentley.LorneRia.Data
{
    /// <summary>
    /// The row keys of a table, in the order the rows were added.
    /// </summary>
    public class RowSet : IEnumerable<Guid>
    {
        private readonly List<Guid> m_rows = new List<Guid>();
        private readonly HashSet<Guid> m_set = new HashSet<Guid>();

        public int Count => m_rows.Count;

        public bool Contains(Guid row)
        {
            return m_set.Contains(row);
        }

        internal bool Add(Guid row)
        {
            // A duplicate returns false and leaves the order unchanged.
            if (!m_set.Add(row))
            {
                return false;
            }
            m_rows.Add(row);
            return true;
        }

        internal bool Remove(Guid row)
        {
            // The list is updated only when the set actually held the key.
            return m_set.Remove(row) && m_rows.Remove(row);
        }

        public IEnumerator<Guid> GetEnumerator()
        {
            return m_rows.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
