// Stand-in for Telerik UI for WPF's AxisHorizontalLocation (Telerik.Charting), which is not served.
namespace Telerik.Charting
{
    public enum AxisHorizontalLocation
    {
        Left,
        Right
    }
}
