// Stand-in for Telerik UI for WPF's RadRibbonSplitButton (Telerik.Windows.Controls), which is not served.
namespace Telerik.Windows.Controls
{
    public class RadRibbonSplitButton : RadSplitButton
    {
    }
}
