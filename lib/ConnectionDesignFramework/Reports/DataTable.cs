using System;

namespace ConnectionDesignFramework.Reports
{
    /// <summary>
    /// How the report shows a column's values.
    /// </summary>
    public enum EColumnDataType
    {
        String,
        Integer,
        Quantity,
        Force,
        Percent
    }

    /// <summary>
    /// One column of a report table: its title, how its values show and the value of each row.
    /// </summary>
    public interface IDataColumn
    {
        string Title { get; }

        EColumnDataType DataType { get; }

        object Value(int Row);
    }

    /// <summary>
    /// A table the design report prints: columns of equal length.
    /// </summary>
    public interface IDataTable
    {
        int ColumnCount { get; }

        int RowCount { get; }

        IDataColumn this[int Index] { get; }
    }

    /// <summary>
    /// A report column over an array of values (T is the array type).
    /// </summary>
    public class DesignDataColumm<T> : IDataColumn where T : class
    {
        private readonly T mValues;

        public DesignDataColumm(string Title, EColumnDataType DataType, T Values)
        {
            this.Title = Title;
            this.DataType = DataType;
            mValues = Values;
        }

        public string Title { get; private set; }

        public EColumnDataType DataType { get; private set; }

        public object Value(int Row)
        {
            return ((Array)(object)mValues).GetValue(Row);
        }
    }
}
