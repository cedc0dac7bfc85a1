// Stand-in for Telerik UI for WPF's RadCartesianChart (Telerik.Windows.Controls), which is not served: a chart with
// a horizontal axis and its series.
using System.Windows.Controls;
using Telerik.Windows.Controls.ChartView;

namespace Telerik.Windows.Controls
{
    public class RadCartesianChart : Control
    {
        public Axis HorizontalAxis { get; set; }

        public Axis VerticalAxis { get; set; }

        public PresenterCollection<CartesianSeries> Series { get; } = new PresenterCollection<CartesianSeries>();
    }
}
