/*
 * Builds the axes and area series of a chart from an XYScatterChartStructure. Run stores the
 * structure, then creates the horizontal axis and fills the chart's series; CreateHorizontalAxis
 * and FillSeries both read m_structure and so need it set first. Both call InvokeSeries, which
 * builds the ChartSeries list once per factory, so later structures given to Run reuse the series
 * of the first. Automated horizontal limits and two-sided vertical limits are widened to whole
 * steps, and both vertical axes share their division counts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.LorneRia.Constructs.XYScatterChart;
using Telerik.Windows.Controls.ChartView;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using MathExtensions;
using General.Core;
using Telerik.Windows.Controls;

namespace Bentley.LorneRia.DesktopControls.XYScatterChart
{
    public class XYScatterChartFactory
    {
        private XYScatterChartStructure m_structure;

        /// <summary>
        /// Keyed and ordered by SeriesId, so series are drawn, colored and searched in id order
        /// rather than in the order of the structure's Values.
        /// </summary>
        private SortedList<SeriesId, ChartSeries> m_series;

        private void InvokeSeries()
        {
            if (m_series != null) return;

            m_series = new SortedList<SeriesId, ChartSeries>();

            foreach (XYScatterChartValues values in m_structure.Values)
            {
                // SortedList.Add throws ArgumentException if two value sets share a SeriesId.
                m_series.Add(values.SerieId, new ChartSeries(
                            values.SerieId,
                            values.Values,
                            values.AxisPosition,
                            values.Color,
                            values.LineThickness,
                            values.FillOpacity));
            }
        }

        /// <summary>
        /// Picks a step near a fifth of the range and counts the steps needed above zero (div1) and
        /// below it (div2). For maximum 37 and minimum -12 the raw step is 9.8 and ten_step is 0.5;
        /// if the rounding yields 10, div1 is ceil(3.7) = 4 and div2 is ceil(1.2) = 2, giving an
        /// axis from -20 to 40.
        /// </summary>
        private void CalculateDivisions(double maximum, double minimum, out double step, out double div1,
            out double div2)
        {
            const int approximateDivisions = 5;

            double diff = maximum - minimum;
            // double.Epsilon keeps the step positive when maximum equals minimum, so Log10 and the
            // divisions below never see zero.
            step = Math.Max(diff / approximateDivisions, double.Epsilon);

            // For raw steps from 1 up to but not including 10, ten_step is 0.5; from 10 up to 100
            // it is 5.
            double ten_step = Math.Pow(10, Math.Truncate(Math.Log10(step))) / 2;

            step = MathEx.Round(ERoundingType.Upper, step, ten_step);

            div1 = Math.Ceiling(maximum / step);
            div2 = Math.Ceiling(-minimum / step);
        }

        /// <summary>
        /// Merges all series' X extents, starting from zero, and converts them with the horizontal
        /// axis DataType. A non-automated axis gets those limits with no step; an automated one has
        /// both ends pushed out to whole multiples of the computed step.
        /// </summary>
        private AxisData CalculateHorizontalAxisLimits()
        {
            double maximum = 0.0;
            double minimum = 0.0;

            foreach (ChartSeries serie in m_series.Values)
            {
                maximum = Math.Max(maximum, serie.MaximumX);

                minimum = Math.Min(minimum, serie.MinimumX);
            }

            maximum = maximum.FromDataType(m_structure.HorizontalAxis.DataType).Value;

            minimum = minimum.FromDataType(m_structure.HorizontalAxis.DataType).Value;

            if (!m_structure.HorizontalAxis.Automated)
                return new AxisData(maximum, minimum);

            CalculateDivisions(maximum, minimum, out double step, out double div1, out double div2);

            maximum = step * div1;
            minimum = -step * div2;

            return new AxisData(maximum, minimum, step);
        }

        /// <summary>
        /// Each side is converted with its own DataType and gets its own step, but both then use
        /// the larger division counts. If the left needs 4 steps up and 2 down and the right 3 and
        /// 3, both use 4 and 3: a left step of 10 gives -30 to 40, a right step of 5 gives -15 to
        /// 20, and zero sits at the same height on both.
        /// </summary>
        private void CalculateVerticalAxisLimits(out AxisData leftAxis, out AxisData rightAxis)
        {
            double maximumLeft = 0.0;
            double minimumLeft = 0.0;
            double maximumRight = 0.0;
            double minimumRight = 0.0;

            foreach (ChartSeries serie in m_series.Values)
            {
                switch (serie.AxisPosition)
                {
                    case VerticalAxisPosition.Left:
                        maximumLeft = Math.Max(maximumLeft, serie.MaximumY);
                        minimumLeft = Math.Min(minimumLeft, serie.MinimumY);
                        break;
                    case VerticalAxisPosition.Right:
                        maximumRight = Math.Max(maximumRight, serie.MaximumY);
                        minimumRight = Math.Min(minimumRight, serie.MinimumY);
                        break;
                    default:
                        throw new ArgumentException("Invalid vertical axis position.");
                }
            }
            maximumLeft = maximumLeft.FromDataType(m_structure.VerticalLeftAxis.DataType).Value;
            minimumLeft = minimumLeft.FromDataType(m_structure.VerticalLeftAxis.DataType).Value;

            CalculateDivisions(maximumLeft, minimumLeft, out double stepLeft, out double divLeft1, out double divLeft2);

            maximumRight = maximumRight.FromDataType(m_structure.VerticalRightAxis.DataType).Value;
            minimumRight = minimumRight.FromDataType(m_structure.VerticalRightAxis.DataType).Value;

            CalculateDivisions(maximumRight, minimumRight, out double stepRight, out double divRight1, out double divRight2);

            double div1 = Math.Max(divLeft1, divRight1);
            double div2 = Math.Max(divLeft2, divRight2);

            maximumLeft = stepLeft * div1;
            minimumLeft = -stepLeft * div2;

            maximumRight = stepRight * div1;
            minimumRight = -stepRight * div2;

            leftAxis = new AxisData(maximumLeft, minimumLeft, stepLeft);
            rightAxis = new AxisData(maximumRight, minimumRight, stepRight);
        }

        /// <summary>
        /// Returns the lowest-id series on the given side, or null when there is none.
        /// </summary>
        private ChartSeries FirstSerie(VerticalAxisPosition position)
        {
            foreach (ChartSeries serie in m_series.Values)
            {
                if (position == serie.AxisPosition) return serie;
            }

            return null;
        }

        /// <summary>
        /// Builds the trackball content in code: one TextBlock bound to the point's YValue, drawn
        /// in the series brush; the doubled braces survive interpolation as the {0:0.00}
        /// placeholder, so it reads "Value: 12.35" followed by the units text.
        /// </summary>
        private DataTemplate TrackBallTemplate(string units, Brush brush)
        {            
            var stackPanel = new FrameworkElementFactory(typeof(StackPanel));
            stackPanel.SetValue(StackPanel.OrientationProperty, Orientation.Horizontal);

            var textBlock = new FrameworkElementFactory(typeof(TextBlock));

            textBlock.SetBinding(TextBlock.TextProperty, new Binding("DataPoint.YValue")
            {
                StringFormat = $"Value: {{0:0.00}} {units}"
            });
            textBlock.SetValue(TextBlock.ForegroundProperty, brush);

            stackPanel.AppendChild(textBlock);

            return new DataTemplate()
            {
                VisualTree = stackPanel
            };
        }

        /// <summary>
        /// An explicit series color wins, with its alpha dropped; only series without one fall back
        /// to the palette.
        /// </summary>
        private Color GetSerieColor(ChartSeries serie, SeriesColors colors)
        {
            return serie.Color != null ? 
                Color.FromRgb(serie.Color.Value.red, serie.Color.Value.green, serie.Color.Value.blue)
                : colors[serie.SerieId];
        }

        public void Run(XYScatterChartStructure structure, XYScatterChart chart)
        {            
            m_structure = structure;
            chart.HorizontalAxis = CreateHorizontalAxis();
            FillSeries(chart.Series);
        }

        public LinearAxis CreateHorizontalAxis()
        {
            InvokeSeries();

            var axis = new LinearAxis
            {
                Title = m_structure.HorizontalAxis.Title
            };

            AxisData limits = CalculateHorizontalAxisLimits();

            axis.Maximum = limits.Maximum;
            axis.Minimum = limits.Minimum;

            // Step is present only for an automated axis; otherwise MajorStep is not set here.
            if (limits.Step.HasValue)
                axis.MajorStep = limits.Step.Value;

            return axis;
        }

        public void FillSeries(PresenterCollection<CartesianSeries> series)
        {
            // Existing series are removed first, so repeated calls replace rather than append.
            series.Clear();

            InvokeSeries();

            ChartSeries leftSerie = FirstSerie(VerticalAxisPosition.Left);
            ChartSeries rightSerie = FirstSerie(VerticalAxisPosition.Right);
            // Palette positions are counted over every series, including ones that carry their own
            // color.
            SeriesColors seriesColors = new SeriesColors(m_series.Values);

            LinearAxis leftAxis = null;
            if(m_structure.VerticalLeftAxis != null)
            {
                leftAxis = new LinearAxis
                {
                    Title = m_structure.VerticalLeftAxis.Title
                };
            }
            LinearAxis rightAxis = null;
            if (m_structure.VerticalRightAxis != null)
            {

                rightAxis = new LinearAxis
                {
                    Title = m_structure.VerticalRightAxis.Title,
                    HorizontalLocation = Telerik.Charting.AxisHorizontalLocation.Right
                };
            }

            // Limits, steps and axis tints are applied only when both sides have a series and a
            // definition; in any other case no range, step or brush is set on the vertical axes
            // here.
            if (leftSerie != null && rightSerie != null && m_structure.VerticalLeftAxis != null && m_structure.VerticalRightAxis != null)
            {
                CalculateVerticalAxisLimits(out AxisData leftLimits, out AxisData rightLimits);

                leftAxis.Maximum = leftLimits.Maximum;
                leftAxis.Minimum = leftLimits.Minimum;

                if (leftLimits.Step.HasValue)
                    leftAxis.MajorStep = leftLimits.Step.Value;

                // Each vertical axis is tinted with the color of the lowest-id series plotted
                // against it.
                leftAxis.ElementBrush = new SolidColorBrush(GetSerieColor(leftSerie, seriesColors));

                rightAxis.Maximum = rightLimits.Maximum;
                rightAxis.Minimum = rightLimits.Minimum;

                if (rightLimits.Step.HasValue)
                    rightAxis.MajorStep = rightLimits.Step.Value;

                rightAxis.ElementBrush = new SolidColorBrush(GetSerieColor(rightSerie, seriesColors));
            }

            foreach (ChartSeries chartSerie in m_series.Values)
            {
                var serie = new Telerik.Windows.Controls.ChartView.ScatterAreaSeries();
                // Set by the switch below to the DataType of the series' side, used to convert its
                // Y values and to get its units label.
                DataType dataType = DataType.None;
                Color color = GetSerieColor(chartSerie, seriesColors);

                serie.StrokeThickness = chartSerie.LineThickness;
                serie.Stroke = new SolidColorBrush(color);
                serie.Fill = new SolidColorBrush(color) { Opacity = chartSerie.FillOpacity };                

                // Each series' side must have a matching axis definition in the structure, since
                // that definition's DataType is read here.
                switch (chartSerie.AxisPosition)
                {
                    case VerticalAxisPosition.Left:
                        serie.VerticalAxis = leftAxis;
                        dataType = m_structure.VerticalLeftAxis.DataType;
                        break;
                    case VerticalAxisPosition.Right:
                        serie.VerticalAxis = rightAxis;
                        dataType = m_structure.VerticalRightAxis.DataType;
                        break;
                    default:
                        throw new ArgumentException("Invalid vertical axis position.");
                }

                foreach (ChartData item in chartSerie.EnumerateItems())
                {
                    // Points are converted with the same DataTypes used for the axis limits, so
                    // data and axis ranges share units.
                    serie.DataPoints.Add(new Telerik.Charting.ScatterDataPoint
                    {
                        XValue = item.X.FromDataType(m_structure.HorizontalAxis.DataType).Value,
                        YValue = item.Y.FromDataType(dataType).Value
                    });
                }

                // Converting 0.0 serves only to obtain the units text for the side's DataType.
                serie.TrackBallInfoTemplate = TrackBallTemplate(0.0.FromDataType(dataType).UserUnitString(true), serie.Stroke);
                series.Add(serie);
            }
        }

        /// <summary>
        /// Step is null for limits taken as they stand, and set for limits widened to whole steps.
        /// </summary>
        private class AxisData
        {
            public AxisData(double maximum, double minimum, double step)
            {
                Maximum = maximum;
                Minimum = minimum;
                Step = step;
            }

            public AxisData(double maximum, double minimum)
            {
                Maximum = maximum;
                Minimum = minimum;
                Step = null;
            }

            public double Maximum { get; private set; }

            public double Minimum { get; private set; }

            public double? Step { get; private set; }
        }

    }
}
