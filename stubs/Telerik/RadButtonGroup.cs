// Stand-in for Telerik UI for WPF's RadButtonGroup (Telerik.Windows.Controls), which is not served: buttons laid
// side by side.
using System.Windows;
using System.Windows.Controls;

namespace Telerik.Windows.Controls
{
    public class RadButtonGroup : ItemsControl
    {
        public RadButtonGroup()
        {
            var panel = new FrameworkElementFactory(typeof(StackPanel));
            panel.SetValue(StackPanel.OrientationProperty, Orientation.Horizontal);
            ItemsPanel = new ItemsPanelTemplate(panel);
        }
    }
}
