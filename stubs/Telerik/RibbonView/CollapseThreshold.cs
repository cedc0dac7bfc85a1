// Stand-in for Telerik UI for WPF's CollapseThreshold (Telerik.Windows.Controls.RibbonView), which is not served:
// when a ribbon button shrinks.
namespace Telerik.Windows.Controls.RibbonView
{
    public enum CollapseThreshold
    {
        Never,
        WhenGroupIsMedium,
        WhenGroupIsSmall
    }
}
