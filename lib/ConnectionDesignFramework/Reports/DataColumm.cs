using System.Reflection;
using Bentley.Structural.Units;
using General.Core;

namespace ConnectionDesignFramework.Reports
{
    /// <summary>
    /// A report column over a spreadsheet table's column (T is its column type: string, quantity,
    /// number …): its title, the heading it sits under and how its values show.
    /// </summary>
    public class DataColumm<T> : IDataColumn where T : class
    {
        private readonly T mColumn;

        public DataColumm(string Title, string Heading, EColumnDataType DataType, T Column)
        {
            this.Title = Title;
            this.Heading = Heading;
            this.DataType = DataType;
            mColumn = Column;
        }

        public string Title { get; private set; }

        public string Heading { get; private set; }

        public EColumnDataType DataType { get; private set; }

        public object Value(int Row)
        {
            switch (mColumn)
            {
                case IColumn<string> text:
                    return text[Row];
                case IColumn<Quantity> quantity:
                    return quantity[Row];
                case IColumn<double> number:
                    return number[Row];
                case IColumn<int> count:
                    return count[Row];
                default:
                    PropertyInfo indexer = mColumn.GetType().GetProperty("Item", new[] { typeof(int) });
                    return indexer == null ? null : indexer.GetValue(mColumn, new object[] { Row });
            }
        }
    }
}
