using General.Core.Drawing;

namespace Bentley.LorneRia.Constructs.XYScatterChart
{
    /// <summary>
    /// A series: its points (Values[i, 0] = x, Values[i, 1] = y), the axis it uses, and its colour
    /// (null takes one of the chart's).
    /// </summary>
    public class XYScatterChartValues
    {
        public XYScatterChartValues(SeriesId serieId, double[,] values, VerticalAxisPosition axisPosition, RGBAColor? color = null, double lineThickness = 1, double fillOpacity = 0)
        {
            SerieId = serieId;
            Values = values;
            AxisPosition = axisPosition;
            Color = color;
            LineThickness = lineThickness;
            FillOpacity = fillOpacity;
        }

        public SeriesId SerieId { get; private set; }

        public double[,] Values { get; private set; }

        public VerticalAxisPosition AxisPosition { get; private set; }

        public RGBAColor? Color { get; private set; }

        public double LineThickness { get; private set; }

        public double FillOpacity { get; private set; }
    }
}
