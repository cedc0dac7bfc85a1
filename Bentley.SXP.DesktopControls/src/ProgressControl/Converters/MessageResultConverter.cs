/*
 * Maps an error flag to a localized result message: false gives the sync-successful text and true
 * gives the error text. ConvertBack throws InvalidOperationException, so bind it one way only.
 */
using System;
using System.Windows.Data;

namespace Bentley.LorneRia.DesktopControls.ProgressControl.Converters
{
    public class MessageResultConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The negation means the successful message is the one chosen when the flag is false.
            if (!(bool)value)
            {
                return Bentley.LorneRia.Core.Resources.LanguageStrings.LABEL_MESSAGE_ISM_SYNC_SUCCESSFUL;
            }
            else
            {
                return Bentley.LorneRia.Core.Resources.LanguageStrings.LABEL_MESSAGE_ISM_ERROR;
            }
        }

        public object ConvertBack(object value, Type targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new InvalidOperationException();
        }
    }
}
