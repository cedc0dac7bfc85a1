/*
 * Supplies item spacing for the toolbar layout. A horizontal orientation yields a 2-unit right
 * margin and any other value a 2-unit bottom margin, so the gap falls along the stacking
 * direction. Conversion is one way only.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Globalization;

namespace Bentley.LorneRia.DesktopControls.MatrixAccessToolbarDeprecated
{
    public class OrientationToMarginConverter:IValueConverter
    {
       
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if ((Orientation)value == Orientation.Horizontal)
            {
                return new Thickness(0, 0, 2, 0);
            }
            else
            {
                return new Thickness(0, 0, 0, 2);
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new InvalidOperationException();
        }
        #endregion
    }
}
