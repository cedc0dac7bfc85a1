using Telerik.Windows.Controls;

namespace Bentley.LorneRia.DesktopControls.XYScatterChart
{
    /// <summary>
    /// The XY scatter chart XYScatterChartFactory fills.
    /// </summary>
    public class XYScatterChart : RadCartesianChart
    {
    }
}
