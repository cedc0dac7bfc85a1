using System;
using System.Linq;
using System.Reflection;
using General.Core;

namespace ConnectionDesignFramework.Reports
{
    /// <summary>
    /// Marks a property of a row type as a report column: its place, its title (text, or a key of
    /// a string table type) and, for a number, the data type its values show in.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class DataTableColumnAttribute : Attribute
    {
        public DataTableColumnAttribute(int Order, string TitleKey, Type ResourceType)
        {
            this.Order = Order;
            Title = ResourceType.ResourceString(TitleKey);
        }

        public DataTableColumnAttribute(int Order, string Title, DataType DataType)
        {
            this.Order = Order;
            this.Title = Title;
            this.DataType = DataType;
        }

        /// <summary>
        /// A title read from the resources and the kind of the column's values.
        /// </summary>
        public DataTableColumnAttribute(int Order, string TitleKey, Type ResourceType, DataType DataType)
            : this(Order, TitleKey, ResourceType)
        {
            this.DataType = DataType;
        }

        public int Order { get; private set; }

        public string Title { get; private set; }

        public DataType? DataType { get; private set; }
    }

    /// <summary>
    /// The heading a column sits under (a key of a string table type).
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class DataTableColumnTopHeadingAttribute : Attribute
    {
        public DataTableColumnTopHeadingAttribute(string TitleKey, Type ResourceType)
        {
            Title = ResourceType.ResourceString(TitleKey);
        }

        /// <summary>
        /// A heading given as its text (a symbol such as "Pu").
        /// </summary>
        public DataTableColumnTopHeadingAttribute(string Title)
        {
            this.Title = Title;
        }

        public string Title { get; private set; }
    }

    /// <summary>
    /// A report table over rows of a type whose columns are its DataTableColumn properties, in
    /// their order (a top heading leads the column's title). Numbers show as quantities of their
    /// data type.
    /// </summary>
    public class StructArrayDataTable<T> : IDataTable
    {
        private readonly T[] mRows;
        private readonly PropertyInfo[] mColumns;

        public StructArrayDataTable(T[] Rows)
        {
            mRows = Rows;
            mColumns = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.GetCustomAttribute<DataTableColumnAttribute>() != null)
                .OrderBy(p => p.GetCustomAttribute<DataTableColumnAttribute>().Order).ToArray();
        }

        public int ColumnCount
        {
            get { return mColumns.Length; }
        }

        public int RowCount
        {
            get { return mRows.Length; }
        }

        public IDataColumn this[int Index]
        {
            get
            {
                PropertyInfo property = mColumns[Index];
                DataTableColumnAttribute column = property.GetCustomAttribute<DataTableColumnAttribute>();
                DataTableColumnTopHeadingAttribute heading = property.GetCustomAttribute<DataTableColumnTopHeadingAttribute>();
                string title = heading != null ? heading.Title + " " + column.Title : column.Title;
                if (!column.DataType.HasValue)
                {
                    return new DesignDataColumm<string[]>(title, EColumnDataType.String, mRows.Select(r => Convert.ToString(property.GetValue(r))).ToArray());
                }
                DataType dataType = column.DataType.Value;
                return new DesignDataColumm<Bentley.Structural.Units.Quantity[]>(title, dataType == DataType.Force ? EColumnDataType.Force : EColumnDataType.Quantity,
                    mRows.Select(r => Convert.ToDouble(property.GetValue(r)).FromDataType(dataType)).ToArray());
            }
        }
    }
}
