/*
 * Holds two one-way WPF value converters for backstage bindings. One reduces a full path to its
 * file name, and the other hides an element when its bound text is null or empty. Neither supports
 * ConvertBack; both throw if it is called.
 */
using System;
using System.Globalization;
using System.IO;
using System.Windows;
using System.Windows.Data;

namespace Bentley.LorneRia.DesktopControls.Backstage
{
    public class CompletePathToFileNameConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Path.GetFileName returns the text after the last directory separator, so
            // "C:\\models\\a.std" becomes "a.std". A null value gives null, and a non-string value
            // makes the cast throw.
            return Path.GetFileName((string)value);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new InvalidOperationException("This converter does not convert back");
        }
    }
    public class EmptyStringToVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The value is read with "as", so a non-string value is treated like an empty string
            // and also gives Collapsed.
            return string.IsNullOrEmpty(value as string) ? Visibility.Collapsed : Visibility.Visible;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new InvalidOperationException("This converter does not convert back");
        }
    }
}
