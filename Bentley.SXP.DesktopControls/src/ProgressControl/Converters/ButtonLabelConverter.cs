/*
 * Picks a localized button caption from a boolean: true gives the OK text and false gives the
 * Cancel text. Only one-way bindings work, since ConvertBack throws InvalidOperationException.
 */
using System;
using System.Windows.Data;

namespace Bentley.LorneRia.DesktopControls.ProgressControl.Converters
{
    public class ButtonLabelConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The value must be a boxed bool; null or any other type makes this cast throw.
            if ((bool)value)
            {
                return Bentley.LorneRia.Core.Resources.LanguageStrings.BUTTON_OK;
            }
            else
            {
                return Bentley.LorneRia.Core.Resources.LanguageStrings.BUTTON_CANCEL;
            }
        }

        public object ConvertBack(object value, Type targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new InvalidOperationException();
        }
    }
}
