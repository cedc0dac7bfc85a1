/*
 * Maps a StatusColor to a single solid brush for a title bar border, using the same unboxing cast
 * and one-way-only rule as the background converter.
 */
using System;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;
using System.Globalization;

namespace Bentley.LorneRia.DesktopControls.TitlebarControl.Converters
{
	public class BorderColorConverter : IValueConverter
	{
		public object Convert (object value, Type targetType, object parameter, CultureInfo culture)
		{
			return ColorBrush((StatusColor)value);
		}

		private static SolidColorBrush ColorBrush(StatusColor Status)
		{
			Color clr;
			switch (Status)
			{
				case StatusColor.Green:
					clr = Color.FromRgb(0x00, 0xff, 0x00);
					break;
				case StatusColor.Yellow:
					clr = Color.FromRgb(0xff, 0xE1, 0x00);
					break;
				case StatusColor.Red:
					clr = Color.FromRgb(0xff, 0x00, 0x00);
					break;
				// Any other value, including NA, gets the green brush.
				default:
					clr = Color.FromRgb(0x00, 0xff, 0x00);
					break;
			}
			return new SolidColorBrush(clr);
		}

		/// <summary>
		/// Writing back is not supported.
		/// </summary>
		public object ConvertBack (object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			throw new InvalidOperationException();
		}
	}
}
