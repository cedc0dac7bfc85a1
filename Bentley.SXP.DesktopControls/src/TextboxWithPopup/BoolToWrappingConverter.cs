using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Data;
using System.Windows.Controls;
using System.Globalization;

namespace Bentley.LorneRia.DesktopControls.TextboxWithPopup
{
    /// <summary>Convert Boolean value of control property into textWrapping value for TextboxWithPopup label</summary>
    [ExcludeFromCodeCoverage]
    internal class BoolToWrappingConverter : IValueConverter
    {
        /// <summary>Convert Boolean into TextWrapping value, Wrap when the value is true</summary>
        /// <param name="value">Boolean control constant value</param>
        /// <param name="targetType">Target Type</param>
        /// <param name="parameter">Optional Parameter</param>
        /// <param name="culture">Culture</param>
        /// <returns>Resulting converted TextWrapping value</returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The value must be a bool, because null or any other type throws in the cast. True
            // gives Wrap and false gives NoWrap.
            if ((bool)value)
            {
                return TextWrapping.Wrap;
            }
            else
            {
                return TextWrapping.NoWrap;
            }
        }
        /// <summary>This converter does not convert back</summary>
        /// <param name="value">Do not convert back</param>
        /// <param name="targetType">Target Type</param>
        /// <param name="parameter">Optional Parameter</param>
        /// <param name="culture">Culture</param>
        /// <returns>Nothing, always throws</returns>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Use only in one-way bindings, because a target-to-source update throws here.
            throw new NotSupportedException();
        }
    }
}
