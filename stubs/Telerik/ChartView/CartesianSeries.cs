// Stand-in for Telerik UI for WPF's CartesianSeries (Telerik.Windows.Controls.ChartView), which is not served.
using System.Windows;
using System.Windows.Controls;

namespace Telerik.Windows.Controls.ChartView
{
    public abstract class CartesianSeries : Control
    {
        public Axis VerticalAxis { get; set; }

        public DataTemplate TrackBallInfoTemplate { get; set; }
    }
}
