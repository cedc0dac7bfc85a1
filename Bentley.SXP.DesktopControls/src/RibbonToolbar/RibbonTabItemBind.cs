/*
 * Binding for a ribbon tab's selected state through its linker; with no enable linker, the tab
 * always reports enabled.
 */
using Bentley.LorneRia.Constructs;

namespace Bentley.LorneRia.DesktopControls.RibbonToolbar
{
    internal class RibbonTabItemBind : RibbonBaseItemBind
    {
        private readonly IPropertyLinker<bool> m_isSelected;

        public RibbonTabItemBind(IPropertyLinker<bool> isSelected)
            : base(null)
        {
            m_isSelected = isSelected;
        }

        public bool IsSelected
        {
            get { return m_isSelected.Value; }
            set { m_isSelected.Value = value; }
        }
    }
}
