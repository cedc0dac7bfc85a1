using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;
using System.Globalization;

namespace Bentley.LorneRia.DesktopControls.TextboxWithPopup
{
    /// <summary>Convert an error message into a Boolean value telling whether a message is present</summary>
	[ExcludeFromCodeCoverage]
    public class ErrorMessageToVisibilityConverter : IValueConverter
    {
        /// <see cref="IValueConverter. Convert"/>This function converts the given input into required output. So that in the code it will be easy to use
        /// <param Name="Value"></param>
        /// <param Name="TargetType"></param>
        /// <param Name="Parameter"></param>
        /// <param Name="Culture"></param>
        /// <return></return>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Despite its name this returns a bool. Null, empty or non-string values give false,
            // and any other string gives true, even whitespace.
            if (string.IsNullOrEmpty(value as string))
            {
                return false;
            }
            return true;
        }
        /// <summary>This converter does not convert back</summary>
        /// <param Name="Value"></param>
        /// <param Name="TargetType"></param>
        /// <param Name="Parameter"></param>
        /// <param Name="Culture"></param>
        /// <return></return>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Use only in one-way bindings.
            throw new NotSupportedException();
        }
    }
}
