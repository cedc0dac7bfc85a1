/*
 * Binding for a ribbon split button: Action returns the linker's command on each read, and the
 * enabled state comes from its own linker.
 */
using System.Windows.Input;
using Bentley.LorneRia.Constructs;

namespace Bentley.LorneRia.DesktopControls.RibbonToolbar
{
    internal class RibbonSplitButtonItemBind : RibbonBaseItemBind
    {
        private readonly IMethodLinker m_action;

        public RibbonSplitButtonItemBind(IMethodLinker action, IPropertyLinker<bool> isEnabled)
            : base(isEnabled)
        {
            m_action = action;
        }

        public ICommand Action
        {
            get { return m_action.Command; }
        }
    }
}
