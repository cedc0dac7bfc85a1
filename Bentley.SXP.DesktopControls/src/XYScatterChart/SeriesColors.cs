/*
 * Assigns a display color to each chart series by its SeriesId. When the series list uses both the
 * left and right vertical axes, left series draw from one palette and right series from another,
 * each in list order; otherwise every series draws from the general palette in list order. The
 * assignment is made on the first indexer lookup and then cached, so changes to the series list
 * after that are not seen.
 */
using System.Collections.Generic;
using System.Windows.Media;
using Bentley.LorneRia.Constructs.XYScatterChart;
using General.Core.Drawing;

namespace Bentley.LorneRia.DesktopControls.XYScatterChart
{
    internal class SeriesColors
    {
        private readonly IReadOnlyList<RGBAColor> m_colors;
        private readonly IReadOnlyList<RGBAColor> m_leftColors;
        private readonly IReadOnlyList<RGBAColor> m_rightColors;
        private readonly IList<ChartSeries> m_series;

        /// <summary>
        /// Null until the first lookup; Calculate uses that null as its not-yet-computed flag.
        /// </summary>
        private Dictionary<SeriesId, RGBAColor> m_seriesColors;

        /// <summary>
        /// Returns true as soon as one left and one right series have both been seen, and false for
        /// an empty list; a series with any other axis position met before that point throws
        /// ArgumentException.
        /// </summary>
        private bool HasTwoAxis()
        {
            bool left = false;
            bool right = false;

            foreach (ChartSeries serie in m_series)
            {
                switch (serie.AxisPosition)
                {
                    case VerticalAxisPosition.Left:
                        left = true;
                        break;
                    case VerticalAxisPosition.Right:
                        right = true;
                        break;
                    default:
                        throw new System.ArgumentException("Invalid vertical axis position.");
                }

                if (left && right) return true;
            }

            return false;
        }

        private void CalculateTwoAxis()
        {
            int leftCount = 0;
            int rightCount = 0;

            foreach (ChartSeries serie in m_series)
            {
                switch (serie.AxisPosition)
                {
                    case VerticalAxisPosition.Left:
                        // Left and right counters run separately, so the third left series gets
                        // m_leftColors[2] however many right series came before it; each palette
                        // must hold at least as many entries as the series on its side.
                        m_seriesColors.Add(serie.SerieId, m_leftColors[leftCount]);
                        leftCount++;
                        break;
                    case VerticalAxisPosition.Right:
                        m_seriesColors.Add(serie.SerieId, m_rightColors[rightCount]);
                        rightCount++;
                        break;
                    default:
                        throw new System.ArgumentException("Invalid vertical axis position.");
                }               
            }
        }

        private void CalculateOneAxis()
        {
            int count = 0;

            foreach (ChartSeries serie in m_series)
            {
                // Colors follow list position, so the fifth series gets m_colors[4]; a SeriesId
                // appearing twice makes Dictionary.Add throw ArgumentException.
                m_seriesColors.Add(serie.SerieId, m_colors[count]);
                count++;
            }
        }

        private void Calculate()
        {
            if (m_seriesColors != null) return;

            m_seriesColors = new Dictionary<SeriesId, RGBAColor>(m_series.Count);

            if (HasTwoAxis()) CalculateTwoAxis(); 
            else CalculateOneAxis();
        }

        public SeriesColors(IReadOnlyList<RGBAColor> colors, IReadOnlyList<RGBAColor> leftColors, IReadOnlyList<RGBAColor> rightColors, IList<ChartSeries> series)
        {
            m_colors = colors;
            m_leftColors = leftColors;
            m_rightColors = rightColors;
            m_series = series;
        }

        /// <summary>
        /// Supplies three ten-entry palettes, in the order general, left-axis and right-axis.
        /// </summary>
        public SeriesColors(IList<ChartSeries> series) : this(new[]
        {
            RGBAColor.FromRGB(43,64,174),
            RGBAColor.FromRGB(25,185,85),
            RGBAColor.FromRGB(255,150,35),
            RGBAColor.FromRGB(158,236,32),
            RGBAColor.FromRGB(255,222,35),
            RGBAColor.FromRGB(129,29,169),
            RGBAColor.FromRGB(22,162,139),
            RGBAColor.FromRGB(201,28,133),
            RGBAColor.FromRGB(46,209,29),
            RGBAColor.FromRGB(255,217,35),
        }, new[]
        {
            RGBAColor.FromRGB(43,64,174),
            RGBAColor.FromRGB(13,29,117),
            RGBAColor.FromRGB(24,40,127),
            RGBAColor.FromRGB(34,50,137),
            RGBAColor.FromRGB(45,61,147),
            RGBAColor.FromRGB(66,82,166),
            RGBAColor.FromRGB(77,92,176),
            RGBAColor.FromRGB(88,103,186),
            RGBAColor.FromRGB(98,113,196),
            RGBAColor.FromRGB(109,124,206),
        }, new[]
        {
            RGBAColor.FromRGB(25,185,85),
            RGBAColor.FromRGB(0,124,46),
            RGBAColor.FromRGB(11,134,56),
            RGBAColor.FromRGB(22,144,67),
            RGBAColor.FromRGB(33,153,77),
            RGBAColor.FromRGB(54,173,98),
            RGBAColor.FromRGB(65,183,109),
            RGBAColor.FromRGB(76,192,119),
            RGBAColor.FromRGB(87,202,130),
            RGBAColor.FromRGB(98,212,140),
        }, series)
        {
        }

        /// <summary>
        /// An id with no assigned color throws KeyNotFoundException; alpha is dropped, since
        /// Color.FromRgb builds an opaque color from red, green and blue alone.
        /// </summary>
        public Color this[SeriesId serieId]
        {
            get
            {
                Calculate();
                RGBAColor rgb = m_seriesColors[serieId];

                return Color.FromRgb(rgb.red, rgb.green, rgb.blue);
            }
        }
    }
}
