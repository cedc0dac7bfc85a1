/*
 * A split button holding both a main action and a menu of RibbonMenuItem entries, the same entry
 * type a drop-down uses.
 */
namespace Bentley.LorneRia.Constructs.RibbonToolbar
{
    public class RibbonSplitButtonItem : RibbonBaseItem
    {
        public RibbonSplitButtonItem(string caption, IMethodLinker actionLinker, RibbonMenuItem[] contextualItems)
            : base(RibbonItemType.SplitButton, caption)
        {
            ActionLinker = actionLinker;
            ContextualItems = contextualItems;
        }

        /// <summary>
        /// The main action, kept apart from the actions of the menu entries.
        /// </summary>
        public IMethodLinker ActionLinker { get; private set; }

        public RibbonMenuItem[] ContextualItems { get; private set; }
    }
}
