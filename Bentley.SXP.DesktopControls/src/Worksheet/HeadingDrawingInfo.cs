namespace Bentley.LorneRia.DesktopControls.Worksheet
{
    /// <summary>
    /// The heading's layout: a row of group titles (when there are groups) over the column
    /// titles, which take two rows when a column has a help tag.
    /// </summary>
    internal class HeadingDrawingInfo
    {
        public HeadingDrawingInfo(double width, double rowHeight, bool existsHeadingGroups, bool existsTaggedColumns)
        {
            Width = width;
            GroupHeight = existsHeadingGroups ? rowHeight : 0;
            ColumnHeight = existsTaggedColumns ? 2 * rowHeight : rowHeight;
        }

        public double Width { get; private set; }

        public double GroupHeight { get; private set; }

        public double ColumnHeight { get; private set; }

        public double TotalHeight
        {
            get { return GroupHeight + ColumnHeight; }
        }

        public bool IsPointOverHeadingTitle(double y)
        {
            return y >= GroupHeight && y < TotalHeight;
        }

        public bool IsPointOverHeadingArea(double y)
        {
            return y >= 0 && y < TotalHeight;
        }
    }
}
