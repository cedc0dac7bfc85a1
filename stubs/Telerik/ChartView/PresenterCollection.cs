// Stand-in for Telerik UI for WPF's PresenterCollection (Telerik.Windows.Controls.ChartView), which is not served:
// a chart's series.
using System.Collections.ObjectModel;

namespace Telerik.Windows.Controls.ChartView
{
    public class PresenterCollection<T> : Collection<T>
    {
    }
}
