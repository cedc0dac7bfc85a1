// Stand-in for Telerik UI for WPF's RadMenuItem (Telerik.Windows.Controls), which is not served: a WPF menu item
// that can stand as a separator.
using System.Windows.Controls;

namespace Telerik.Windows.Controls
{
    public class RadMenuItem : MenuItem
    {
        public bool IsSeparator { get; set; }
    }
}
