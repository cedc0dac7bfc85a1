// Stand-in for Telerik UI for WPF's ribbon button sizes (Telerik.Windows.Controls.RibbonView), which are not served.
namespace Telerik.Windows.Controls.RibbonView
{
    public enum ButtonSize
    {
        Small,
        Medium,
        Large
    }
}
