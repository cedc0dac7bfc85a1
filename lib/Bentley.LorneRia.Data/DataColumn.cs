/*
 * Stores one value of T per row guid in a dictionary and gives the default for rows never written.
 * An optional indexer is kept in step: it is handed the old and new value on every write and
 * removal. Find asks that indexer when there is one, and otherwise scans the dictionary.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.LorneRia.Data
{
    /// <summary>
    /// The column of a Table that holds one value of type T per row. A row with no value reads as
    /// the column's default value.
    /// </summary>
    public class DataColumn<T> : ITableColumn
    {
        /// <summary>
        /// Only rows written through the indexer or SetValue have an entry, so HasValue is true
        /// even for a row that was set to the default value.
        /// </summary>
        private readonly Dictionary<Guid, T> m_values = new Dictionary<Guid, T>();
        private readonly IEqualityComparer<T> m_comparer;
        private readonly ColumnIndexer<T> m_indexer;

        public DataColumn(string name, IEqualityComparer<T> comparer = null, T defaultValue = default(T), ColumnIndexer<T> indexer = null)
        {
            Name = name;
            m_comparer = comparer ?? EqualityComparer<T>.Default;
            // For a non-nullable value type defaultValue can never equal null, so the indexer's
            // default is taken only for reference or nullable types left at null.
            DefaultValue = indexer != null && defaultValue == null ? indexer.DefaultValue : defaultValue;
            m_indexer = indexer;
        }

        public string Name { get; }

        public T DefaultValue { get; }

        public virtual Type ValueType => typeof(T);

        public T this[Guid row]
        {
            get { return m_values.TryGetValue(row, out var value) ? value : DefaultValue; }
            set
            {
                // Read before the write so the indexer sees the default as the old value of a row
                // written for the first time.
                var old = this[row];
                m_values[row] = value;
                m_indexer?.Update(row, old, value);
            }
        }

        /// <summary>
        /// The rows holding value, in the order they were written.
        /// </summary>
        public IEnumerable<Guid> Find(T value)
        {
            if (m_indexer != null)
            {
                return m_indexer.Find(value);
            }
            // Without an indexer every row is compared; ToList takes the matches at once, so later
            // writes do not change the returned sequence.
            return m_values.Where(kv => m_comparer.Equals(kv.Value, value)).Select(kv => kv.Key).ToList();
        }

        public bool HasValue(Guid row)
        {
            return m_values.ContainsKey(row);
        }

        object ITableColumn.GetValue(Guid row)
        {
            return this[row];
        }

        void ITableColumn.SetValue(Guid row, object value)
        {
            this[row] = value == null ? DefaultValue : (T)value;
        }

        void ITableColumn.Remove(Guid row)
        {
            if (m_values.TryGetValue(row, out var old))
            {
                m_values.Remove(row);
                m_indexer?.Update(row, old, default(T));
            }
        }

        public virtual IConversor Conversor => null;
    }

    /// <summary>
    /// What a Table and RawDataHandler need of any column.
    /// </summary>
    public interface ITableColumn
    {
        string Name { get; }

        Type ValueType { get; }

        IConversor Conversor { get; }

        bool HasValue(Guid row);

        object GetValue(Guid row);

        void SetValue(Guid row, object value);

        void Remove(Guid row);
    }
}
