/*
 * Split toggle binding that behaves exactly like RibbonToggleItemBind, with the same checked and
 * enable linkers.
 */
using Bentley.LorneRia.Constructs;

namespace Bentley.LorneRia.DesktopControls.RibbonToolbar
{
    internal class RibbonSplitToggleItemBind : RibbonToggleItemBind
    {
        public RibbonSplitToggleItemBind(IPropertyLinker<bool> checkedLinker, IPropertyLinker<bool> isEnabled)
            : base(checkedLinker, isEnabled)
        {
        }
    }
}
