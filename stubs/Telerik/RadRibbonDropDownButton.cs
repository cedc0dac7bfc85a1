// Stand-in for Telerik UI for WPF's RadRibbonDropDownButton (Telerik.Windows.Controls), which is not served.
namespace Telerik.Windows.Controls
{
    public class RadRibbonDropDownButton : RadDropDownButton
    {
    }
}
