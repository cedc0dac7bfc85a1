// Stand-in for Telerik UI for WPF's RadCollapsiblePanel (Telerik.Windows.Controls), which is not served: a panel of
// ribbon items stacked top to bottom.
using System.Windows.Controls;

namespace Telerik.Windows.Controls
{
    public class RadCollapsiblePanel : StackPanel
    {
    }
}
