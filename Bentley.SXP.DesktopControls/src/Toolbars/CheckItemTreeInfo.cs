/*
 * A toolbar item whose content, when set, is a group of check items.
 */
namespace Bentley.LorneRia.DesktopControls.Toolbars
{
    internal class CheckItemTreeInfo : ItemBaseInfo<CheckItemGroupInfo>
    {
    }
}
