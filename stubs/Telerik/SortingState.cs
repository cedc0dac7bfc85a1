// Stand-in for Telerik UI for WPF's SortingState (Telerik.Windows.Controls), which is not served.
namespace Telerik.Windows.Controls
{
    public enum SortingState
    {
        None,
        Ascending,
        Descending
    }
}
