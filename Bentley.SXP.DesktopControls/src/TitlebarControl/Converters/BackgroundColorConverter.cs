/*
 * Turns a StatusColor into a vertical two-stop gradient brush for a title bar background. Each
 * status gets a lighter top color and a darker bottom color. The binding can only go one way.
 */
using System;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;
using System.Globalization;

namespace Bentley.LorneRia.DesktopControls.TitlebarControl.Converters
{
    public class BackgroundColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The value is unboxed straight to StatusColor, so a null or a value of another type
            // throws instead of falling back to a default.
            return ColorBrush((StatusColor)value);
        }

        private static LinearGradientBrush ColorBrush(StatusColor Status)
        {
            Color clrTop;
            Color clrBottom;

            // Each case sets both colors before the brush is built. Unlike the border converter,
            // NA gets its own grey pair here.
            switch (Status)
            {
                case StatusColor.Green:
                    clrTop = Color.FromRgb(0x00, 0xFF, 0x00);
                    clrBottom = Color.FromRgb(0x00, 0xc2, 0x00);
                    break;
                case StatusColor.Yellow:
                    clrTop = Color.FromRgb(0xFF, 0xc7, 0x04);
                    clrBottom = Color.FromRgb(0xFF, 0xBE, 0x00);
                    break;
                case StatusColor.Red:
                    clrTop = Color.FromRgb(0xFF, 0x00, 0x00);
                    clrBottom = Color.FromRgb(0xc2, 0x00, 0x00);
                    break;
                case StatusColor.NA:
                    clrTop = Color.FromRgb(0x8C, 0x8C, 0x8C);
                    clrBottom = Color.FromRgb(0x5F, 0x5F, 0x5f);
                    break;
                // Any value not listed gets the same pair as Green.
                default:
                    clrTop = Color.FromRgb(0x00, 0xFF, 0x00);
                    clrBottom = Color.FromRgb(0x00, 0xc2, 0x00);
                    break;
            }

            // Start and end points at x 0.5 run the gradient from top to bottom, with the top
            // color at offset 0 and the bottom color at offset 1.
            return new LinearGradientBrush
            {
        
                StartPoint = new System.Windows.Point(0.5, 0.0),
                EndPoint = new System.Windows.Point(0.5, 1),
                GradientStops =
                {
                    new GradientStop(clrTop, 0.0),
                    new GradientStop(clrBottom, 1)
                }
            };
        }


        /// <summary>
        /// Throwing here means any TwoWay or OneWayToSource binding that uses this converter fails
        /// when it tries to write back.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new InvalidOperationException();
        }
    }
}
