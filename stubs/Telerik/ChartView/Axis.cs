// Stand-in for Telerik UI for WPF's chart axes (Telerik.Windows.Controls.ChartView), which are not served.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Telerik.Windows.Controls.ChartView
{
    public abstract class Axis : Control
    {
        public object Title { get; set; }

        public Brush ElementBrush { get; set; }

        public Telerik.Charting.AxisHorizontalLocation HorizontalLocation { get; set; }
    }
}
