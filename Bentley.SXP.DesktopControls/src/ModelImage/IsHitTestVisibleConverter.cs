/*
 * Negates a bool value, so an element bound through it becomes hit-testable when the source flag
 * is false. Any value that is not a bool gives null, and converting back always throws
 * NotSupportedException.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace Bentley.LorneRia.DesktopControls.ModelImage
{
    internal class IsHitTestVisibleConverter : IValueConverter
    {        
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if(value is bool)
            {
                return !(bool)value;
            }
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
