using System;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.LorneRia.Data
{
    /// <summary>
    /// An in-memory table: typed columns over a set of rows keyed by guid. RawDataHandler moves it to
    /// and from the RawData of a project file; the converters box the column types a file can't hold.
    /// </summary>
    public class Table
    {
        private readonly List<ITableColumn> m_columns = new List<ITableColumn>();
        private readonly List<IConversor> m_conversors = new List<IConversor>();

        public Table(string name, Guid guid)
        {
            Name = name;
            Guid = guid;
            RowSet = new RowSet();
        }

        public string Name { get; }

        public Guid Guid { get; }

        public RowSet RowSet { get; }

        public IReadOnlyList<ITableColumn> Columns => m_columns;

        public IReadOnlyList<IConversor> Conversors => m_conversors;

        public void AddConverters(IEnumerable<IConversor> conversors)
        {
            m_conversors.AddRange(conversors);
        }

        public DataColumn<T> AddColumn<T>(string name)
        {
            return Add(new DataColumn<T>(name));
        }

        public DataColumn<T> AddColumn<T>(string name, ColumnIndexer<T> indexer)
        {
            return Add(new DataColumn<T>(name, null, default(T), indexer));
        }

        public DataColumn<T> AddColumn<T>(string name, IEqualityComparer<T> comparer, T defaultValue)
        {
            return Add(new DataColumn<T>(name, comparer, defaultValue));
        }

        public ArrayColumn<T> AddArrayColumn<T>(string name, IConversor conversor)
        {
            return Add(new ArrayColumn<T>(name, conversor));
        }

        /// <summary>
        /// The column of that name as TColumn; KeyNotFoundException when there is none,
        /// InvalidCastException when it is of another kind.
        /// </summary>
        public TColumn Column<TColumn>(string name) where TColumn : class, ITableColumn
        {
            var column = m_columns.FirstOrDefault(c => c.Name == name);
            if (column == null)
            {
                throw new KeyNotFoundException(string.Format("Table '{0}' has no column '{1}'.", Name, name));
            }
            return (TColumn)column;
        }

        public ITableColumn Column(string name)
        {
            return m_columns.FirstOrDefault(c => c.Name == name);
        }

        /// <summary>
        /// Adds a row and returns its key.
        /// </summary>
        public Guid Append()
        {
            return Append(Guid.NewGuid());
        }

        public Guid Append(Guid row)
        {
            RowSet.Add(row);
            return row;
        }

        public void Delete(Guid row)
        {
            if (RowSet.Remove(row))
            {
                foreach (var column in m_columns)
                {
                    column.Remove(row);
                }
            }
        }

        private TColumn Add<TColumn>(TColumn column) where TColumn : ITableColumn
        {
            if (m_columns.Any(c => c.Name == column.Name))
            {
                throw new ArgumentException(string.Format("Table '{0}' already has a column '{1}'.", Name, column.Name));
            }
            m_columns.Add(column);
            return column;
        }
    }
}
