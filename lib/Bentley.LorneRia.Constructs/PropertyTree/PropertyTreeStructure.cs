namespace Bentley.LorneRia.Constructs.PropertyTree
{
    /// <summary>
    /// The property tree a property editor shows: top nodes with their children; multi-line
    /// editors (lists, wrapped text) take MultiLinesItemHeight when it is above zero.
    /// </summary>
    public class PropertyTreeStructure
    {
        public PropertyTreeStructure(PropertyTreeNode[] items, double multiLinesItemHeight = 0)
        {
            Items = items;
            MultiLinesItemHeight = multiLinesItemHeight;
        }

        public PropertyTreeNode[] Items { get; private set; }

        public double MultiLinesItemHeight { get; private set; }

        /// <summary>
        /// The label and whole property column widths, whose ratio divides a row between label
        /// and editor; or, when the tree keeps fixed widths, the editor's width.
        /// </summary>
        public double LabelWidth { get; set; } = 1;

        public double PropertyColumnWidth { get; set; } = 2;

        public double EditorWidth { get; set; }

        /// <summary>
        /// Asks the program for the tree's description again (e.g. after a change of selection).
        /// </summary>
        public System.Action RequestControlSource { get; set; }
    }
}
