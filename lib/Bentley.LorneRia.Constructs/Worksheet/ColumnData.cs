namespace Bentley.LorneRia.Constructs.Worksheet
{
    /// <summary>
    /// A column of a worksheet: the record property it shows, its title and help, its width
    /// (or the title's width), and whether it can be edited or left empty.
    /// </summary>
    public abstract class ColumnData
    {
        protected ColumnData(ColumnDataType dataType, string propertyName, string title)
        {
            DataType = dataType;
            PropertyName = propertyName;
            Title = title;
            AutoAdjustWidth = true;
        }

        public ColumnDataType DataType { get; private set; }

        public string PropertyName { get; private set; }

        public string Title { get; private set; }

        public string Help { get; set; }

        public double Width { get; set; }

        public bool AutoAdjustWidth { get; set; }

        public bool Readonly { get; set; }

        public bool IsNullable { get; set; }

        public object DefaultValue { get; set; }

        public ColumnCellJustification CellJustification { get; set; }

        /// <summary>
        /// A column needs its property name and title, and a width when it is not adjusted to the
        /// title.
        /// </summary>
        public virtual bool IsValid()
        {
            return !string.IsNullOrEmpty(PropertyName) && Title != null && (AutoAdjustWidth || Width > 0);
        }
    }
}
