// Stand-in for Telerik UI for WPF's RadRibbonGroup (Telerik.Windows.Controls), which is not served: a headed group
// of ribbon items with an optional dialog launcher button and icon.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Telerik.Windows.Controls
{
    public class RadRibbonGroup : HeaderedItemsControl
    {
        public ICommand DialogLauncherCommand { get; set; }

        public Visibility DialogLauncherVisibility { get; set; }

        public ImageSource Icon { get; set; }
    }
}
