using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace Bentley.LorneRia.DesktopControls.TextboxWithPopup
{
    /// <summary>EmptyStringToVisibilityConverter class Converts Empty string into visibility</summary>
    [ExcludeFromCodeCoverage]
    public class EmptyStringToVisibilityConverter : IValueConverter
    {
        #region IValueConverter Members
        /// <summary>Convert Empty string into visibility</summary>
        /// <param name="value">value</param>
        /// <param name="targetType">targetType</param>
        /// <param name="parameter">Optional paraameter</param>
        /// <param name="culture">Culture</param>
        /// <returns>Resulting converted object</returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            //Always use 'as' rather than cast operators
            if (string.IsNullOrEmpty(value as string))
            {
                // Null, an empty string and any non-string value all collapse, because 'as' yields
                // null for non-strings. Collapsed takes no layout space, unlike Hidden.
                return Visibility.Collapsed;
            }
            else
            {
                return Visibility.Visible;
            }
        }
        /// <summary>This converter does not convert back</summary>
        /// <param name="value">value</param>
        /// <param name="targetType">targetType</param>
        /// <param name="parameter">Optional paraameter</param>
        /// <param name="culture">Culture</param>
        /// <returns>Resulting converted object</returns>
        /// <exception cref="InvalidOperationException">Exception</exception>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Use only in one-way bindings, because any attempt to write the value back throws.
            throw new InvalidOperationException("This converter does not convert back");
        }
        #endregion
    }
}
