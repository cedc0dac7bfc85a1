/*
 * Measures and builds text in the owner element's current font family and size. Create turns a
 * string into FormattedText with these settings, and CalculateTextWidth measures the result of
 * Create.
 */
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Bentley.LorneRia.DesktopControls.Worksheet
{
    /// <summary>
    /// Builds the texts of the sheet in its owner's font: their widths and drawn forms.
    /// </summary>
    public class GlyphRunBuilder
    {
        private readonly FrameworkElement m_owner;

        public GlyphRunBuilder(FrameworkElement owner)
        {
            m_owner = owner;
        }

        /// <summary>
        /// A new Typeface is built on each read, so a change to the owner's font family shows in
        /// the next text. Style, weight and stretch are always normal.
        /// </summary>
        private Typeface Typeface
        {
            get
            {
                return new Typeface(TextElementFamily(), FontStyles.Normal, FontWeights.Normal, FontStretches.Normal);
            }
        }

        private FontFamily TextElementFamily()
        {
            return (FontFamily)m_owner.GetValue(TextBlock.FontFamilyProperty);
        }

        public double FontSize
        {
            get { return (double)m_owner.GetValue(TextBlock.FontSizeProperty); }
        }

        public FormattedText Create(string text, Brush foreground)
        {
            // A null text is treated as empty, so it has zero width rather than throwing.
            return new FormattedText(text ?? string.Empty, CultureInfo.CurrentCulture, FlowDirection.LeftToRight, Typeface, FontSize, foreground);
        }

        public double CalculateTextWidth(string text)
        {
            // Trailing spaces are counted, so "ab  " measures wider than "ab". The brush does not
            // affect the width.
            return Create(text, Brushes.Black).WidthIncludingTrailingWhitespace;
        }
    }
}
