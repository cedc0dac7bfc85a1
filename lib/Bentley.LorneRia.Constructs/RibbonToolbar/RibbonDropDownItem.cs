/*
 * A ribbon drop-down with no action of its own; what it offers is its menu of RibbonMenuItem
 * entries or separators.
 */
namespace Bentley.LorneRia.Constructs.RibbonToolbar
{
    public class RibbonDropDownItem : RibbonBaseItem
    {
        public RibbonDropDownItem(string caption, RibbonMenuItem[] contextualItems)
            : base(RibbonItemType.DropDown, caption)
        {
            ContextualItems = contextualItems;
        }

        public RibbonMenuItem[] ContextualItems { get; private set; }
    }
}
