// Stand-in for Telerik UI for WPF's LinearAxis (Telerik.Windows.Controls.ChartView), which is not served: a
// numeric axis with its limits and step.
namespace Telerik.Windows.Controls.ChartView
{
    public class LinearAxis : Axis
    {
        public double Maximum { get; set; }

        public double Minimum { get; set; }

        public double MajorStep { get; set; }
    }
}
