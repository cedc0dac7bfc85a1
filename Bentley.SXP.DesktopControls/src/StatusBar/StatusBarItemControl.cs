using System.Windows.Controls;

namespace Bentley.LorneRia.DesktopControls.StatusBar
{
    /// <summary>
    /// A region of the status bar: a control array.
    /// </summary>
    public class StatusBarItemControl : UserControl
    {
        private readonly ControlArray.ControlArray m_controlArray = new ControlArray.ControlArray();

        public StatusBarItemControl()
        {
            Content = m_controlArray;
        }

        public ControlArray.ControlArray ControlArray
        {
            get { return m_controlArray; }
        }
    }
}
