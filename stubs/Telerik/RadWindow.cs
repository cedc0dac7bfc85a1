// Stand-in for Telerik UI for WPF's RadWindow (Telerik.Windows.Controls), which is not served: a WPF window
// (Owner, ShowDialog, DialogResult, Close) that asks OnClosing() whether it may close.
using System.ComponentModel;
using System.Windows;

namespace Telerik.Windows.Controls
{
    public class RadWindow : Window
    {
        protected virtual bool OnClosing()
        {
            return true;
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            e.Cancel = !OnClosing();
            base.OnClosing(e);
        }
    }
}
