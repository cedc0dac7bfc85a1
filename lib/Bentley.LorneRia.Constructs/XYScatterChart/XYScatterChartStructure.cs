namespace Bentley.LorneRia.Constructs.XYScatterChart
{
    /// <summary>
    /// An XY chart: the horizontal axis, one or two vertical axes and the series on them.
    /// </summary>
    public class XYScatterChartStructure
    {
        public XYScatterChartStructure(AxisDescription horizontalAxis, AxisDescription verticalLeftAxis, AxisDescription verticalRightAxis, XYScatterChartValues[] values)
        {
            HorizontalAxis = horizontalAxis;
            VerticalLeftAxis = verticalLeftAxis;
            VerticalRightAxis = verticalRightAxis;
            Values = values;
        }

        public AxisDescription HorizontalAxis { get; private set; }

        public AxisDescription VerticalLeftAxis { get; private set; }

        public AxisDescription VerticalRightAxis { get; private set; }

        public XYScatterChartValues[] Values { get; private set; }
    }
}
