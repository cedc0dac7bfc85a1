using System;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.LorneRia.Data
{
    /// <summary>
    /// An index over the values of one column, so Find does not scan the rows. With OneToOne a value
    /// written again for another row moves the key to that row.
    /// </summary>
    public class ColumnIndexer<T>
    {
        private readonly Dictionary<T, List<Guid>> m_rowsByValue;
        private readonly IndexerType m_indexerType;

        public ColumnIndexer(string key, RowSet linkedColumn, IEqualityComparer<T> keyComparer, object defaultValue, IndexerType indexerType)
        {
            Key = key;
            LinkedColumn = linkedColumn;
            DefaultValue = defaultValue is T value ? value : default(T);
            m_indexerType = indexerType;
            m_rowsByValue = new Dictionary<T, List<Guid>>(keyComparer ?? EqualityComparer<T>.Default);
        }

        public string Key { get; }

        public RowSet LinkedColumn { get; }

        public T DefaultValue { get; }

        public IEnumerable<Guid> Find(T value)
        {
            if (value == null || !m_rowsByValue.TryGetValue(value, out var rows))
            {
                return Enumerable.Empty<Guid>();
            }
            // Rows deleted from the table since they were indexed are skipped.
            return rows.Where(LinkedColumn.Contains).ToList();
        }

        internal void Update(Guid row, T oldValue, T newValue)
        {
            if (oldValue != null && m_rowsByValue.TryGetValue(oldValue, out var oldRows))
            {
                oldRows.Remove(row);
            }
            if (newValue == null)
            {
                return;
            }
            if (!m_rowsByValue.TryGetValue(newValue, out var rows))
            {
                rows = new List<Guid>();
                m_rowsByValue.Add(newValue, rows);
            }
            else if (m_indexerType == IndexerType.OneToOne)
            {
                rows.Clear();
            }
            rows.Add(row);
        }
    }
}
