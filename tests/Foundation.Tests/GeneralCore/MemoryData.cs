using System.Collections;
using System.Collections.Generic;
using System.Linq;
using General.DataRepository;

namespace Foundation.Tests.GeneralCore
{
    /// <summary>
    /// The host's document store, kept in memory: named strings and tables.
    /// </summary>
    public class MemoryData : IData
    {
        public readonly Dictionary<string, string> Values = new Dictionary<string, string>();
        public readonly Dictionary<string, ITable> Tables = new Dictionary<string, ITable>();

        /// <summary>
        /// The new table is not registered: Read(Name) returns null for it until Write(Name, table)
        /// stores it.
        /// </summary>
        public ITable NewTable(string Name, int RowCount) => new MemoryTable(Name, RowCount);

        /// <summary>
        /// A second write under the same name replaces the earlier table in the dictionary.
        /// </summary>
        public void Write(string Name, ITable Value) => Tables[Name] = Value;

        /// <summary>
        /// TryGetValue keeps an unknown name from throwing; the caller gets null instead.
        /// </summary>
        public ITable Read(string Name) => Tables.TryGetValue(Name, out var t) ? t : null;

        public void Write(string Name, string Value) => Values[Name] = Value;

        public string Read(string Name, string DefaultValue) => Values.TryGetValue(Name, out var v) ? v : DefaultValue;
    }

    public class MemoryColumn<T> : IDataColumn
    {
        private readonly T[] mCells;

        public MemoryColumn(string Name, int RowCount)
        {
            this.Name = Name;
            // The row count is fixed here. Cells start at default(T): 0, false, or null for
            // strings. An index outside 0..RowCount-1 throws from the array.
            mCells = new T[RowCount];
        }

        public string Name { get; }

        public T this[int Index] { get => mCells[Index]; set => mCells[Index] = value; }
    }

    public class IntColumn : MemoryColumn<int>, IIntDataColumn { public IntColumn(string n, int r) : base(n, r) { } }
    public class DoubleColumn : MemoryColumn<double>, IDoubleDataColumn { public DoubleColumn(string n, int r) : base(n, r) { } }
    public class StringColumn : MemoryColumn<string>, IStringDataColumn { public StringColumn(string n, int r) : base(n, r) { } }
    public class BoolColumn : MemoryColumn<bool>, IBoolDataColumn { public BoolColumn(string n, int r) : base(n, r) { } }

    public class MemoryTable : ITable
    {
        private readonly List<IDataColumn> mColumns = new List<IDataColumn>();

        public MemoryTable(string Name, int RowCount)
        {
            this.Name = Name;
            // Each Add*Column sizes its column from RecordCount, so every column in one table has
            // the same length.
            this.RecordCount = RowCount;
        }

        public string Name { get; }

        public int RecordCount { get; }

        private T Add<T>(T Column) where T : IDataColumn
        {
            // Duplicate names are not rejected; both columns stay in the list.
            mColumns.Add(Column);
            return Column;
        }

        /// <summary>
        /// Filters by name first, then by interface type, and takes the first match in insertion
        /// order. A name that exists only with another type gives default(T), which is null for
        /// these interface types.
        /// </summary>
        private T Find<T>(string Name) => mColumns.Where(c => c.Name == Name).OfType<T>().FirstOrDefault();

        public IIntDataColumn AddIntColumn(string Name) => Add(new IntColumn(Name, RecordCount));
        public IStringDataColumn AddStringColumn(string Name) => Add(new StringColumn(Name, RecordCount));
        public IDoubleDataColumn AddDoubleColumn(string Name) => Add(new DoubleColumn(Name, RecordCount));
        public IBoolDataColumn AddBoolColumn(string Name) => Add(new BoolColumn(Name, RecordCount));
        public IStringDataColumn StringColumn(string Name) => Find<IStringDataColumn>(Name);
        public IIntDataColumn IntColumn(string Name) => Find<IIntDataColumn>(Name);
        public IDoubleDataColumn DoubleColumn(string Name) => Find<IDoubleDataColumn>(Name);
        public IBoolDataColumn BoolColumn(string Name) => Find<IBoolDataColumn>(Name);

        /// <summary>
        /// Returns this same instance rather than a copy, so changes made through either reference
        /// are shared.
        /// </summary>
        public ITable Clone() => this;

        /// <summary>
        /// Enumerates the columns in the order they were added, not the rows.
        /// </summary>
        public IEnumerator GetEnumerator() => mColumns.GetEnumerator();

        public bool HasColumn(string Name, EColumnType Type)
        {
            switch (Type)
            {
                case EColumnType.Int: return IntColumn(Name) != null;
                case EColumnType.Double: return DoubleColumn(Name) != null;
                case EColumnType.String: return StringColumn(Name) != null;
                // Every type other than Int, Double and String falls through to the bool lookup.
                default: return BoolColumn(Name) != null;
            }
        }
    }
}
