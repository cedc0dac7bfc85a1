namespace Bentley.LorneRia.DesktopControls.MessageLog
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;

    /// <summary>
    /// A value converter providing the icon for a message type
    /// </summary>
    internal class MessageIconConverter : IValueConverter
    {
        /// <summary>
        /// the resource dictionary with icons
        /// </summary>
        private ResourceDictionary mResourceDictionary;

        /// <summary>
        /// Converts a message type to its icon resource
        /// </summary>
        /// <param name="value">the value the binding provides for conversion</param>
        /// <param name="targetType">the target type of the output</param>
        /// <param name="parameter">the parameter the consuming control provides</param>
        /// <param name="culture">the culture info the conversion must follow</param>
        /// <returns>The icon resource of the message type</returns>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The cast throws on null or on a value that is not a MessageType. ResourceDictionary
            // must be set before the first conversion, or the lookups below throw.
            var enumValue = (Bentley.LorneRia.Constructs.MessageLog.MessageType)value;
            switch (enumValue)
            {
                // The keys "Info", "Warning" and "Error" must exist in the dictionary. A missing
                // key makes the indexer return null, which gives no icon.
                case Bentley.LorneRia.Constructs.MessageLog.MessageType.Info:
                    return this.mResourceDictionary["Info"];
                case Bentley.LorneRia.Constructs.MessageLog.MessageType.Warning:
                    return this.mResourceDictionary["Warning"];
                case Bentley.LorneRia.Constructs.MessageLog.MessageType.Error:
                    return this.mResourceDictionary["Error"];
                // An unlisted message type falls back to the Info icon rather than failing.
                default:
                    return this.mResourceDictionary["Info"];
            }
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
            throw new InvalidOperationException();
        }

        /// <summary>
        /// Gets or sets a resource dictionary
        /// </summary>
        public ResourceDictionary ResourceDictionary
        {
            get { return mResourceDictionary; }
            set { mResourceDictionary = value; }
        }
    }
}
