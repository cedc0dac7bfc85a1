/*
 * Binding converter mapping true to left alignment and false to right; it works one way only, as
 * ConvertBack always throws.
 */
using System;
using System.Windows;
using System.Windows.Data;
using System.Globalization;

namespace Bentley.LorneRia.DesktopControls.ModelImage {
    internal class HorizontalAlignmentConverter : IValueConverter {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The value must be a boxed bool; any other type or null makes this cast throw.
            if ((bool)value)
                return HorizontalAlignment.Left;
            return HorizontalAlignment.Right;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new InvalidOperationException();
        }
    }
}
