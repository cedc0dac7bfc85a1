/*
 * Turns a boolean into a brush for WPF bindings: false gives a brush of one fixed RGB colour and
 * true gives red. Only one-way bindings work, because ConvertBack throws
 * InvalidOperationException.
 */
using System;
using System.Windows.Data;
using System.Windows.Media;

namespace Bentley.LorneRia.DesktopControls.ProgressControl.Converters
{
    public class BrushColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The value must be a boxed bool; null or any other type makes this unboxing cast
            // throw before any brush is created.
            if (!(bool)value)
            {
                return new SolidColorBrush(Color.FromRgb(22, 155, 213));
            }
            else
            {
                return new SolidColorBrush(Colors.Red);
            }
        }

        public object ConvertBack(object value, Type targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new InvalidOperationException();
        }
    }
}
