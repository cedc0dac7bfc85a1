// Stand-in for Telerik UI for WPF's ScatterDataPoint (Telerik.Charting), which is not served.
namespace Telerik.Charting
{
    public class ScatterDataPoint
    {
        public double XValue { get; set; }

        public double YValue { get; set; }
    }
}
