using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;

namespace Bentley.LorneRia.DesktopControls.NotificationToggleButton
{
    /// <summary>
    /// Class to convert NotificationStatus to different colors
    /// </summary>
    class NotificationStatusToColorConverter : IValueConverter
    {
        /// <summary>
        /// Returns the Color code that correspond to the NotificationStatus enum
        /// </summary>
        /// <param name="value">NotificationStatus object</param>
        /// <param name="targetType">not used</param>
        /// <param name="parameter">not used</param>
        /// <param name="culture">not used</param>
        /// <returns>Brush matching the status.</returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // value must be a NotificationStatus; null or another type throws on the cast. Clear
            // and any undefined value both give LightGray.
            switch ((NotificationStatus)value)
            {
                case NotificationStatus.Clear:
                    // The returned brushes are the shared frozen instances from Brushes.
                    return Brushes.LightGray;
                case NotificationStatus.Info:
                    return Brushes.CornflowerBlue;
                case NotificationStatus.Warning:
                    return Brushes.DarkOrange;
                case NotificationStatus.Error:
                    return Brushes.DarkRed;
                default:
                    return Brushes.LightGray;
            }
        }

        /// <summary>
        /// Converting a color back to a status is not supported.
        /// </summary>
        /// <param name="value">not used</param>
        /// <param name="targetType">not used</param>
        /// <param name="parameter">not used</param>
        /// <param name="culture">not used</param>
        /// <returns>Never returns.</returns>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // One-way only: a binding that writes back from the target throws here.
            throw new NotSupportedException();
        }
    }
}
