using System.Collections;
using System.Collections.Generic;

namespace General.DataRepository
{
    /// <summary>
    /// The columns of a table, by name and type, in the order they were added. A
    /// TableDescriptorDelegate fills it through AddColumn.
    /// </summary>
    public class TableDescriptor : ITableDescriptor
    {
        private class ColumnDescriptor : ITableColumnDescriptor
        {
            public ColumnDescriptor(string Name, DataValueType Type)
            {
                this.Name = Name;
                this.Type = Type;
            }

            public string Name { get; }

            public DataValueType Type { get; }
        }

        private readonly List<ITableColumnDescriptor> mColumns = new List<ITableColumnDescriptor>();

        public void AddColumn(string Name, DataValueType Type)
        {
            mColumns.Add(new ColumnDescriptor(Name, Type));
        }

        public int Count
        {
            get { return mColumns.Count; }
        }

        public ITableColumnDescriptor this[int Index]
        {
            get { return mColumns[Index]; }
        }

        public IEnumerator GetEnumerator()
        {
            return mColumns.GetEnumerator();
        }
    }
}
