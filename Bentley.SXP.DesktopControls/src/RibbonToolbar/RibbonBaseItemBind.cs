using System.ComponentModel;
using Bentley.LorneRia.Constructs;

namespace Bentley.LorneRia.DesktopControls.RibbonToolbar
{
    /// <summary>
    /// What a ribbon control binds to: its enabled state (always enabled without a linker). The
    /// item's change notices refresh the bindings.
    /// </summary>
    internal class RibbonBaseItemBind : INotifyPropertyChanged
    {
        private readonly IPropertyLinker<bool> m_isEnabled;

        public RibbonBaseItemBind(IPropertyLinker<bool> isEnabled)
        {
            m_isEnabled = isEnabled;
        }

        public bool IsEnabled
        {
            get { return m_isEnabled == null || m_isEnabled.Value; }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public void NotifyChange(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName ?? string.Empty));
        }
    }
}
