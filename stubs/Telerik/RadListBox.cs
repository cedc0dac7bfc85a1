// Stand-in for Telerik UI for WPF's RadListBox (Telerik.Windows.Controls), which is not served: the WPF ListBox.
using System.Windows.Controls;

namespace Telerik.Windows.Controls
{
    public class RadListBox : ListBox
    {
    }
}
