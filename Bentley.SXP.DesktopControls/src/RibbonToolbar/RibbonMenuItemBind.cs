/*
 * Binding for a ribbon menu item's checked state through its linker; with no enable linker,
 * IsEnabled is always true.
 */
using Bentley.LorneRia.Constructs;

namespace Bentley.LorneRia.DesktopControls.RibbonToolbar
{
    internal class RibbonMenuItemBind : RibbonBaseItemBind
    {
        private readonly IPropertyLinker<bool> m_checked;

        public RibbonMenuItemBind(IPropertyLinker<bool> checkedLinker)
            : base(null)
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
