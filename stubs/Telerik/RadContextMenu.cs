// Stand-in for Telerik UI for WPF's RadContextMenu (Telerik.Windows.Controls), which is not served: the WPF
// context menu.
using System.Windows.Controls;

namespace Telerik.Windows.Controls
{
    public class RadContextMenu : ContextMenu
    {
    }
}
