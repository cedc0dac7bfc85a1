/*
 * Binding for a ribbon toggle: IsChecked reads and writes its linker, and IsEnabled follows the
 * enable linker, true when there is none.
 */
using Bentley.LorneRia.Constructs;

namespace Bentley.LorneRia.DesktopControls.RibbonToolbar
{
    internal class RibbonToggleItemBind : RibbonBaseItemBind
    {
        private readonly IPropertyLinker<bool> m_checked;

        public RibbonToggleItemBind(IPropertyLinker<bool> checkedLinker, IPropertyLinker<bool> isEnabled)
            : base(isEnabled)
        {
            m_checked = checkedLinker;
        }

        public bool IsChecked
        {
            get { return m_checked.Value; }
            set { m_checked.Value = value; }
        }
    }
}
