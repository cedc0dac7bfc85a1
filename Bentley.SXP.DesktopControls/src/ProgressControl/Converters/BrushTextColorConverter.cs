using System;
using System.Windows.Data;
using System.Windows.Media;

namespace Bentley.LorneRia.DesktopControls.ProgressControl.Converters
{
    /// <summary>
    /// Converter used to change the text color based on the bolean value
    /// </summary>
    public class BrushTextColorConverter : IValueConverter
    {
        /// <summary>
        /// Method that will convert the value provided
        /// </summary>
        /// <param name="value">value to be converted</param>
        /// <param name="targetType">type of the value to be conveted</param>
        /// <param name="parameter">not implemented</param>
        /// <param name="culture">Culture Info</param>
        /// <returns>the value converted from boolean value to Brush</returns>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The value must be a boxed bool; null or any other type throws on the cast. False,
            // meaning no error, gives green, and true gives red. Each call returns a new brush.
            if (!(bool)value)
            {
                return new SolidColorBrush(Colors.Green);
            }
            else
            {
                return new SolidColorBrush(Colors.Red);
            }
        }

        /// <summary>
        /// Method that will convert back the value. THIS METHOD IS NOT IMPLEMENTED
        /// </summary>
        /// <param name="value">not implemented</param>
        /// <param name="targetTypes">not implemented</param>
        /// <param name="parameter">not implemented</param>
        /// <param name="culture">not implemented</param>
        /// <returns>not implemeted</returns>
        public object ConvertBack(object value, Type targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            // The bindings that use this converter only read, so converting back is refused with
            // an exception.
            throw new InvalidOperationException();
        }
    }
}
