namespace Bentley.LorneRia.DesktopControls.MessageLog
{
    using System;
    using System.Windows.Controls;
    using System.Windows.Data;

    /// <summary>
    /// A value converter to provide the scrool bar width for message bullet list calculations
    /// </summary>
    internal class BulletListWidthConverter : IValueConverter
    {
        /// <summary>
        /// Subtracts the scroll bar width from the provided width
        /// </summary>
        /// <param name="value">the value the binding provides for conversion</param>
        /// <param name="targetType">the target type of the output</param>
        /// <param name="parameter">the parameter the consuming control provides</param>
        /// <param name="culture">the culture info the conversion must follow</param>
        /// <returns>The width without the scroll bar width</returns>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The cast throws if the binding supplies null or a value that is not a boxed double,
            // such as an int.
            double inputValue = (double)value;
            // A fixed allowance, not a measured scroll bar. An input of 400 gives 370. Inputs
            // below 30 give a negative width.
            const double scrollBarWidth = 30;
            return inputValue - scrollBarWidth;
        }

        /// <summary>
        /// Cannot convert back
        /// </summary>
        /// <param name="value">the value the binding provides</param>
        /// <param name="targetType">the target type of the binding</param>
        /// <param name="parameter">the parameter the underlying control has provided</param>
        /// <param name="culture">the culture info the binding must follow</param>
        /// <returns>a original object based upon the string</returns>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Convert only works one way, so a TwoWay binding through this converter fails on
            // write-back.
            throw new InvalidOperationException();
        }
    }
}
