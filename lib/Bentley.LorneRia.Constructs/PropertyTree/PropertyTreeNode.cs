/*
 * Builds one property tree node from a row item and its child nodes. A null children argument
 * becomes an empty array, so Children is never null and HasChildren can read its length directly.
 * An array passed in is stored as it is, not copied.
 */
namespace Bentley.LorneRia.Constructs.PropertyTree
{
    public class PropertyTreeNode
    {
        public PropertyTreeNode(PropertyBaseItem item, params PropertyTreeNode[] children)
        {
            Item = item;
            Children = children ?? new PropertyTreeNode[0];
        }

        public PropertyBaseItem Item { get; private set; }

        public PropertyTreeNode[] Children { get; private set; }

        public bool HasChildren
        {
            get { return Children.Length > 0; }
        }
    }
}
