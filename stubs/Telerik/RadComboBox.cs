// Stand-in for Telerik UI for WPF's RadComboBox (Telerik.Windows.Controls), which is not served: the WPF ComboBox.
using System.Windows.Controls;

namespace Telerik.Windows.Controls
{
    public class RadComboBox : ComboBox
    {
    }
}
