namespace Bentley.LorneRia.Constructs.DisplayTable
{
    /// <summary>
    /// A column of a display table; DataFormatter, when given, turns each value into its text.
    /// </summary>
    public class ColumnDescriptor
    {
        public ColumnDescriptor(string header, ColumnDataType dataType, double width = 0, ColumnCellJustification alignment = ColumnCellJustification.UNKNOWN, DataFormatterDelegate dataFormatter = null)
        {
            Header = header;
            DataType = dataType;
            Width = width;
            Alignment = alignment;
            DataFormatter = dataFormatter;
        }

        public string Header { get; private set; }

        public ColumnDataType DataType { get; private set; }

        public double Width { get; private set; }

        public ColumnCellJustification Alignment { get; private set; }

        public DataFormatterDelegate DataFormatter { get; private set; }

        /// <summary>
        /// The unit shown under the header (none when empty).
        /// </summary>
        public string DisplayUnit { get; set; }
    }
}
