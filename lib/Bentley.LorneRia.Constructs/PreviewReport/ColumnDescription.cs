namespace Bentley.LorneRia.Constructs.PreviewReport
{
    /// <summary>
    /// A column of a report table: heading text, width, alignments, the unit type whose format
    /// the renderer applies (null: plain values) and the decimals.
    /// </summary>
    public class ColumnDescription
    {
        public ColumnDescription(string text, int width, string unitType = null, int precision = 2)
        {
            Text = text;
            Width = width;
            UnitType = unitType;
            Precision = precision;
            HeadAlignment = TextAlignType.MiddleCenter;
            ColAlignment = unitType == null ? TextAlignType.MiddleLeft : TextAlignType.MiddleRight;
        }

        public string Text { get; private set; }

        public int Width { get; set; }

        public string UnitType { get; private set; }

        public int Precision { get; private set; }

        public TextAlignType HeadAlignment { get; set; }

        public TextAlignType ColAlignment { get; set; }
    }
}
