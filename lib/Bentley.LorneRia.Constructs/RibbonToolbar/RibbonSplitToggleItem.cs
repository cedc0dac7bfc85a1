/*
 * A split toggle: a checked state bound through CheckedLinker, plus a menu of checkable entries,
 * each with its own CheckedLinker, or separators.
 */
namespace Bentley.LorneRia.Constructs.RibbonToolbar
{
    public class RibbonSplitToggleItem : RibbonBaseItem
    {
        public RibbonSplitToggleItem(string caption, IPropertyLinker<bool> checkedLinker, RibbonMenuItemCheck[] contextualItems)
            : base(RibbonItemType.SplitToggle, caption)
        {
            CheckedLinker = checkedLinker;
            ContextualItems = contextualItems;
        }

        public IPropertyLinker<bool> CheckedLinker { get; private set; }

        public RibbonMenuItemCheck[] ContextualItems { get; private set; }
    }
}
