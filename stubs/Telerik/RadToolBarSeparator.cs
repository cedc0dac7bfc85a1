// Stand-in for Telerik UI for WPF's RadToolBarSeparator (Telerik.Windows.Controls), which is not served.
using System.Windows.Controls;

namespace Telerik.Windows.Controls
{
    public class RadToolBarSeparator : Separator
    {
    }
}
