using System.Drawing;

namespace Bentley.LorneRia.Constructs.PreviewReport
{
    /// <summary>
    /// How a report table is laid out: its columns, position, row height and width, its name,
    /// the footer and the text shown when it has no rows. With MeasureInCharacters the column
    /// widths are counts of characters, converted by the renderer.
    /// </summary>
    public class ReportTableLayout
    {
        public ReportTableLayout(string tableName, ColumnsDescription columns)
        {
            TableName = tableName;
            Columns = columns;
            RowHeight = 20;
        }

        public string TableName { get; set; }

        public ColumnsDescription Columns { get; private set; }

        public Point Position { get; set; }

        public float RowHeight { get; set; }

        public int Width { get; set; }

        public string Footer { get; set; }

        public string NoDataMessage { get; set; }

        public bool MeasureInCharacters { get; set; }
    }
}
