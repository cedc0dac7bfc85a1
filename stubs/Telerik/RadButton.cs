// Stand-in for Telerik UI for WPF's RadButton (Telerik.Windows.Controls), which is not served: the WPF Button.
using System.Windows.Controls;

namespace Telerik.Windows.Controls
{
    public class RadButton : Button
    {
    }
}
