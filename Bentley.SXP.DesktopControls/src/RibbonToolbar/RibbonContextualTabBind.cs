/*
 * Binding for a contextual tab's active state through its linker; the base gets no linker, so
 * IsEnabled is always true.
 */
using Bentley.LorneRia.Constructs;

namespace Bentley.LorneRia.DesktopControls.RibbonToolbar
{
    internal class RibbonContextualTabBind : RibbonBaseItemBind
    {
        private readonly IPropertyLinker<bool> m_isActive;

        public RibbonContextualTabBind(IPropertyLinker<bool> isActive)
            : base(null)
        {
            m_isActive = isActive;
        }

        public bool IsActive
        {
            get { return m_isActive.Value; }
            set { m_isActive.Value = value; }
        }
    }
}
