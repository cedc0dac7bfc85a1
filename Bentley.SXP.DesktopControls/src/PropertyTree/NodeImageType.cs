/*
 * Icon kinds of a tree row: collapsed group, expanded group, or leaf.
 */
namespace Bentley.LorneRia.DesktopControls.PropertyTree
{
    public enum NodeImageType
    {
        collapsed,
        expanded,
        leaf
    }
}
