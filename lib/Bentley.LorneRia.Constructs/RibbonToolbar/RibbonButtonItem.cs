/*
 * A ribbon button; it keeps only the action it runs, and its item type is always Button.
 */
namespace Bentley.LorneRia.Constructs.RibbonToolbar
{
    public class RibbonButtonItem : RibbonBaseItem
    {
        public RibbonButtonItem(string caption, IMethodLinker actionLinker)
            : base(RibbonItemType.Button, caption)
        {
            ActionLinker = actionLinker;
        }

        public IMethodLinker ActionLinker { get; private set; }
    }
}
