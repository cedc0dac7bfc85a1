/*
 * Whole-list selection operations: select all, clear, invert, or hide unselected items.
 */
namespace Bentley.LorneRia.Services.UI.Infrastructure
{
    public enum BasicSelectionMode
    {
        All,
        UnselectAll,
        Invert,
        HideUnselected
    }
}
