namespace Bentley.LorneRia.Data
{
    /// <summary>
    /// The state of a tree node: a leaf (no children), or a parent collapsed or expanded.
    /// </summary>
    public enum NodeState
    {
        Leaf,
        Collapsed,
        Expanded
    }
}
