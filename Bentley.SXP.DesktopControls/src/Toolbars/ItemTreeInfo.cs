/*
 * A toolbar item whose content, when set, is a nested collection of items.
 */
namespace Bentley.LorneRia.DesktopControls.Toolbars
{
    internal class ItemTreeInfo : ItemBaseInfo<ItemTreeInfoCollection>
    {
    }
}
