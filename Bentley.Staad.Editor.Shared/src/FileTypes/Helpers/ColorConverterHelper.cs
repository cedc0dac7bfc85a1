/*
 * Converts between WPF brushes, colors and strings. GetBrush first tries a color name taken from
 * the properties of the Brushes class, matched regardless of case, then a hex string of the form
 * #AARRGGBB or #ARGB, and returns null when neither fits. The Convert* methods pass the string
 * straight to a new BrushConverter and so follow its parsing rules, throwing on text it cannot
 * parse.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Media;

namespace Bentley.Staad.Editor.Shared.FileTypes.Helpers
{
    public static class ColorConverterHelper
    {
        /// <summary>
        /// One converter is made in the static constructor and is used only by
        /// GetBrushFromColorValue.
        /// </summary>
        private static BrushConverter Converter { get; set; }

        static ColorConverterHelper()
        {
            Converter = new BrushConverter();
        }

        public static List<string> GetColorList()
        {
            // Returns the names of all static properties of Brushes, such as "AliceBlue" or "Red".
            return typeof(Brushes).GetProperties().Select(item => item.Name).ToList();
        }

        public static Brush GetBrush(string colorValue)
        {
            // Names are tried before hex values. A null value fails the name check and then
            // reaches Regex.IsMatch, which throws on null.
            if (IsValidColorName(colorValue))
            {
                return GetBrushFromColorName(colorValue);
            }
            else if (IsValidColorValue(colorValue))
            {
                return GetBrushFromColorValue(colorValue);
            }

            return null;
        }

        public static string GetColorValue(Brush brush)
        {
            var sBrush = brush as SolidColorBrush;
            if (sBrush == null)
            {
                // Gradient, image and other non-solid brushes, as well as null, give an empty
                // string.
                return string.Empty;
            }

            // Gives the "#AARRGGBB" form, for example "#FFFF0000" for opaque red, which passes
            // IsValidColorValue and so round-trips through GetBrush.
            return sBrush.Color.ToString();
        }

        private static bool IsValidColorName(string colorName)
        {
            var validColor = typeof(Brushes).GetProperties().FirstOrDefault(item => string.Equals(item.Name, colorName, StringComparison.InvariantCultureIgnoreCase));
            return (validColor != null);
        }

        private static bool IsValidColorValue(string colorValue)
        {
            // Accepts exactly 8 or 4 hex digits after '#': "#FFFF0000" and "#FF00" pass, while
            // six-digit "#FF0000" and three-digit "#F00" are rejected even though BrushConverter
            // could parse them.
            var regex = new Regex(@"^#([A-Fa-f0-9]{8}|[A-Fa-f0-9]{4})$");
            return regex.IsMatch(colorValue);
        }

        private static Brush GetBrushFromColorName(string colorName)
        {
            var brush = typeof(Brushes);
            var validColor = brush.GetProperties().FirstOrDefault(item => string.Equals(item.Name, colorName, StringComparison.InvariantCultureIgnoreCase));
            if (validColor != null)
            {
                // The property is fetched again by its exact-cased name; it is static, so GetValue
                // takes a null target.
                var property = brush.GetProperty(validColor.Name);
                return property.GetValue(null, null) as Brush;
            }

            return null;
        }

        private static Brush GetBrushFromColorValue(string colorValue)
        {
            // A string that passed the hex check parses to a SolidColorBrush, so the cast does not
            // yield null here.
            return Converter.ConvertFromString(colorValue) as SolidColorBrush;
        }

        public static Color? ConvertFromStringToColor(string color)
        {
            var brush = new BrushConverter().ConvertFromString(color) as SolidColorBrush;
            return brush?.Color;
        }

        public static string ConvertToStringFromColor(Color color)
        {
            var brush = new SolidColorBrush(color);
            return new BrushConverter().ConvertToString(brush);
        }
        public static Brush ConvertFromStringToBrush(string color)
        {
            var brush = new BrushConverter().ConvertFromString(color) as SolidColorBrush;
            return brush;
        }

        public static string ConvertToStringFromBrush(Brush brush)
        {
            return new BrushConverter().ConvertToString(brush);
        }

    }
}
