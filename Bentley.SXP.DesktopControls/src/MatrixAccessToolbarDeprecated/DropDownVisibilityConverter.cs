/*
 * Chooses whether a drop-down part is shown for a bound matrix item. It is visible when the item
 * carries a content collection and collapsed otherwise, and conversion works in one direction
 * only.
 */
using System;
using System.Windows;
using System.Windows.Data;
using System.Globalization;
using Bentley.LorneRia.DesktopControls.MatrixToolbarDeprecated;

namespace Bentley.LorneRia.DesktopControls.MatrixAccessToolbarDeprecated
{
    internal class DropDownVisibilityConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
           // Per the MatrixItem constructors, only group items set Content, so buttons and toggles
           // collapse.
           if((value as MatrixItem).Content != null)
           {
               return Visibility.Visible;
           }

            return Visibility.Collapsed;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new InvalidOperationException();
        }
        #endregion
    }
}
