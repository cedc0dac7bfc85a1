namespace Bentley.LorneRia.Constructs.Worksheet
{
    /// <summary>
    /// A column of a dynamic worksheet (one whose columns the program gives at run time).
    /// </summary>
    public class ColumnConfiguration
    {
        public ColumnConfiguration(ColumnData column)
        {
            Column = column;
        }

        public ColumnData Column { get; private set; }
    }
}
