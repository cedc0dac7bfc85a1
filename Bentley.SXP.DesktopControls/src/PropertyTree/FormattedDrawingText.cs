/*
 * Creates WPF FormattedText objects for one typeface. The text uses the current UI culture,
 * left-to-right flow and a pixels-per-dip value of 1.0, and Create caps the width so longer text
 * wraps and its measured height grows.
 */
using System.Threading;
using System.Windows;
using System.Windows.Media;

namespace Bentley.LorneRia.DesktopControls.PropertyTree
{
    internal class FormattedDrawingText
    {
        private readonly Typeface m_typeface;

        private FormattedText CreateFormattedText(string inputText, double textSize, Brush foreground)
        {
            return new FormattedText(
                         inputText,
                          Thread.CurrentThread.CurrentUICulture,
                          FlowDirection.LeftToRight,
                          m_typeface,
                          textSize,
                          foreground,
                          GetPixelsPerDip());
        }

        /// <summary>
        /// Fixed at 1.0 instead of reading the monitor's DPI.
        /// </summary>
        private double GetPixelsPerDip()
        {
            return 1.0;
        }

        public FormattedDrawingText(Typeface typeFace)
        {
            m_typeface = typeFace;
        }

        public FormattedText Create(string Text, Brush Foreground, double TextSize, double maxTextWidth)
        {
            var formattedText = CreateFormattedText(Text, TextSize, Foreground);
            // With MaxTextWidth set, Height and Baseline reflect the wrapped lines, which is what
            // row heights are computed from.
            formattedText.MaxTextWidth = maxTextWidth;
            return formattedText;
        }
    }
}
