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
    }
}
