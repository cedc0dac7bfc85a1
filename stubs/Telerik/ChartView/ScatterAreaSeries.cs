// Stand-in for Telerik UI for WPF's ScatterAreaSeries (Telerik.Windows.Controls.ChartView), which is not served:
// XY points joined by a line, the area below filled.
using System.Collections.ObjectModel;
using System.Windows.Media;
using Telerik.Charting;

namespace Telerik.Windows.Controls.ChartView
{
    public class ScatterAreaSeries : CartesianSeries
    {
        public Collection<ScatterDataPoint> DataPoints { get; } = new Collection<ScatterDataPoint>();

        public Brush Stroke { get; set; }

        public double StrokeThickness { get; set; }

        public Brush Fill { get; set; }
    }
}
