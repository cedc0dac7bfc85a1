/*
 * Hides the status element when the status is NA and shows it for every other value; converting
 * back is not supported.
 */
using System;
using System.Windows;
using System.Windows.Data;
using System.Globalization;

namespace Bentley.LorneRia.DesktopControls.TitlebarControl.Converters
{
	public class StatusVisibilityConverter : IValueConverter
	{
		public object Convert (object value, Type targetType, object parameter, CultureInfo culture)
		{
			// Collapsed also removes the element from layout, so it takes up no space.
			if ((StatusColor)value == StatusColor.NA)
				return Visibility.Collapsed;
			return Visibility.Visible;
		}

		public object ConvertBack (object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			throw new InvalidOperationException();
		}
	}
}
