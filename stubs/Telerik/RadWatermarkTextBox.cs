// Stand-in for Telerik UI for WPF's RadWatermarkTextBox (Telerik.Windows.Controls), which is not served: the WPF TextBox.
using System.Windows.Controls;

namespace Telerik.Windows.Controls
{
    public class RadWatermarkTextBox : TextBox
    {
    }
}
