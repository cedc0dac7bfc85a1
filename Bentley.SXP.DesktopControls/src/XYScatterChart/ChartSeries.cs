/*
 * Holds one plotted series: its points as a two-column array (column 0 is X, column 1 is Y), its
 * axis side and styling, and the X and Y extents worked out once at construction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;
using Bentley.LorneRia.Constructs.XYScatterChart;
using General.Core.Drawing;

namespace Bentley.LorneRia.DesktopControls.XYScatterChart
{
    public class ChartSeries
    {
        private readonly double[,] m_values;
        private double m_maximumX;
        private double m_minimumX;
        private double m_maximumY;
        private double m_minimumY;

        /// <summary>
        /// Extents start at zero, so they always include the origin: points with X from 3 to 8 give
        /// MinimumX 0 and MaximumX 8, and an empty array leaves all four at 0.
        /// </summary>
        private void CalculateLimits()
        {
            m_maximumX = 0.0;
            m_minimumX = 0.0;
            m_maximumY = 0.0;
            m_minimumY = 0.0;
 
            for (int i = 0; i < m_values.GetLength(0); i++)
            {
                m_maximumX = Math.Max(m_maximumX, m_values[i, 0]);
                m_minimumX = Math.Min(m_minimumX, m_values[i, 0]);

                m_maximumY = Math.Max(m_maximumY, m_values[i, 1]);
                m_minimumY = Math.Min(m_minimumY, m_values[i, 1]);
            }            
        }

        public ChartSeries(SeriesId serieId, double[,] values, VerticalAxisPosition axisPosition, RGBAColor? color, double lineThickness, double fillOpacity)
        {
            // The caller's array is kept by reference; because limits are computed only here,
            // later edits to it show up in EnumerateItems but not in the extents.
            m_values = values;
            SerieId = serieId;
            AxisPosition = axisPosition;
            Color = color;
            LineThickness = lineThickness;
            FillOpacity = fillOpacity;

            CalculateLimits();
        }

        /// <summary>
        /// Yields one ChartData per row, reading the array lazily as enumeration proceeds.
        /// </summary>
        public IEnumerable<ChartData> EnumerateItems()
        {
            for (int i = 0; i < m_values.GetLength(0); i++)
            {
                yield return new ChartData(m_values[i, 0], m_values[i, 1]);
            }
        }

        public SeriesId SerieId { get; private set; }

        public VerticalAxisPosition AxisPosition { get; private set; }

        public RGBAColor? Color { get; private set; }

        public double LineThickness { get; private set; }

        public double FillOpacity { get; private set; }

        public double MaximumX => m_maximumX;

        public double MinimumX => m_minimumX;

        public double MaximumY => m_maximumY;

        public double MinimumY => m_minimumY;
    }
}
