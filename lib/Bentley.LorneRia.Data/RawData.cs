using System;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.LorneRia.Data
{
    /// <summary>
    /// A table as it travels to and from a project file: its name and guid, its columns (name and
    /// value type) and its rows, each keyed by a guid. Values are strings, numbers, booleans, guids or
    /// quantities; anything else is boxed to text by a conversor before it gets here.
    /// </summary>
    public class RawData
    {
        private readonly List<RawColumn> m_columns = new List<RawColumn>();
        private readonly List<Guid> m_rows = new List<Guid>();
        private readonly Dictionary<Guid, Dictionary<string, object>> m_values = new Dictionary<Guid, Dictionary<string, object>>();

        public RawData(string name, Guid guid)
        {
            Name = name;
            Guid = guid;
        }

        public string Name { get; }

        public Guid Guid { get; }

        public IReadOnlyList<RawColumn> Columns => m_columns;

        public IEnumerable<RowInfo> RowInfo => m_rows.Select(row => new RowInfo(row));

        public int RowCount => m_rows.Count;

        public bool HasColumn(string name)
        {
            return m_columns.Any(c => c.Name == name);
        }

        public void AddColumn(string name, Type type)
        {
            if (!HasColumn(name))
            {
                m_columns.Add(new RawColumn(name, type));
            }
        }

        public void AddRow(Guid row)
        {
            if (!m_values.ContainsKey(row))
            {
                m_rows.Add(row);
                m_values.Add(row, new Dictionary<string, object>());
            }
        }

        /// <summary>
        /// The value of a cell; null for a row or column that has none.
        /// </summary>
        public object ReadFrom(string column, Guid row)
        {
            return m_values.TryGetValue(row, out var values) && values.TryGetValue(column, out var value) ? value : null;
        }

        public void WriteTo(string column, Guid row, object value)
        {
            AddRow(row);
            m_values[row][column] = value;
        }
    }

    /// <summary>
    /// A column of a RawData.
    /// </summary>
    public class RawColumn
    {
        public RawColumn(string name, Type type)
        {
            Name = name;
            Type = type;
        }

        public string Name { get; }

        public Type Type { get; }
    }
}
