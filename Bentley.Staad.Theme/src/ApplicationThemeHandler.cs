/*
 * Chooses and applies the application's accent colors and font on the shared Telerik Office2016
 * palette. The theme name is stored as text in UserSettingsConfig. GetThemeColor reads it back
 * into an ApplicationTheme, falling back to Colorful, and LoadThemeColor maps that value to five
 * palette colors. InitializePalette applies the stored theme and the font together. SetThemeColor
 * saves a new choice before applying it, so a later GetThemeColor returns the same value.
 */
using Bentley.Staad.SharedUtilities.Managed;
using System;
using System.Windows.Media;
using Telerik.Windows.Controls;

namespace Bentley.Staad.Theme
{
    /// <summary>
    /// Holds no instance state: every member is static and writes to the single
    /// Office2016Palette.Palette object, so a change applies process-wide rather than per window.
    /// </summary>
    public sealed class ApplicationThemeHandler
    {
        /// <summary>
        /// Initializes the palette.
        /// </summary>
        public static void InitializePalette()
        {
            // The colors come from the stored setting, not from a parameter, so whatever
            // SetThemeColor last saved is restored here.
            LoadThemeColor(GetThemeColor());
            SetFontFamily();
        }

        /// <summary>
        /// Sets the font family.
        /// </summary>
        private static void SetFontFamily()
        {
            // The stored name is passed through unchanged; WPF's FontFamily accepts a
            // comma-separated list, where later names serve as fallbacks.
            string fontFamily = UserSettingsConfig.ApplicationFont;
            Telerik.Windows.Controls.Office2016Palette.Palette.FontFamily = new FontFamily(fontFamily);
        }

        /// <summary>
        /// Gets the color of the theme.
        /// </summary>
        public static ApplicationTheme GetThemeColor()
        {
            // Colorful is the result whenever the setting is null, empty, unreadable or not a
            // valid name.
            ApplicationTheme stadpoTheme = ApplicationTheme.Colorful;
            try
            {
                string theme = UserSettingsConfig.ApplicationTheme;
                if (!string.IsNullOrEmpty(theme))
                {
                    // This overload of Enum.Parse is case-sensitive, so "blue" throws and falls
                    // back to Colorful. It also accepts numbers: "1" gives Blue, and "42" gives an
                    // undefined value without throwing, which LoadThemeColor then handles in its
                    // default branch.
                    stadpoTheme = (ApplicationTheme)Enum.Parse(typeof(ApplicationTheme), theme);
                }
            }
            catch (Exception)
            {
                // Catches both a failing settings read and a name that Enum.Parse rejects.
                stadpoTheme = ApplicationTheme.Colorful;
            }
            return stadpoTheme;
        }

        /// <summary>
        /// Sets the color of the theme.
        /// </summary>
        /// <param name="applicationTheme">The application theme.</param>
        public static void SetThemeColor(ApplicationTheme applicationTheme)
        {
            // GetThemeColor parses back the member name that ToString produces, so renaming an
            // enum member orphans stored settings, which then load as Colorful.
            UserSettingsConfig.ApplicationTheme = applicationTheme.ToString();
            LoadThemeColor(applicationTheme);
        }

        /// <summary>
        /// Loads the color of the theme.
        /// </summary>
        /// <param name="colorTheme">The color theme.</param>
        private static void LoadThemeColor(ApplicationTheme colorTheme)
        {
            // Each case sets the same five palette properties, so switching themes fully
            // overwrites the previous accent colors. The colors are #AARRGGBB strings parsed by
            // WPF's ColorConverter.
            switch (colorTheme)
            {
                // Colorful is also the fallback returned by GetThemeColor, and the default branch
                // repeats these values, so any edit here must be mirrored there.
                case ApplicationTheme.Colorful:
                    Office2016Palette.Palette.AccentColor = (Color)ColorConverter.ConvertFromString("#FF9A1D1D");
                    Office2016Palette.Palette.AccentFocusedColor = (Color)ColorConverter.ConvertFromString("#FFBA8279");
                    Office2016Palette.Palette.AccentMouseOverColor = (Color)ColorConverter.ConvertFromString("#FFBA7C65");
                    Office2016Palette.Palette.AccentPressedColor = (Color)ColorConverter.ConvertFromString("#FF832C2E");
                    // In every theme the complementary color reuses the focused color's RGB with
                    // alpha 0x80, about half opacity: here #FFBA8279 becomes #80BA8279.
                    Office2016Palette.Palette.ComplementaryColor = (Color)ColorConverter.ConvertFromString("#80BA8279");
                    break;
                case ApplicationTheme.Blue:
                    Office2016Palette.Palette.AccentColor = (Color)ColorConverter.ConvertFromString("#FF2A579A");
                    Office2016Palette.Palette.AccentFocusedColor = (Color)ColorConverter.ConvertFromString("#FF88C3FF");
                    Office2016Palette.Palette.AccentMouseOverColor = (Color)ColorConverter.ConvertFromString("#FF3E6DB6");
                    Office2016Palette.Palette.AccentPressedColor = (Color)ColorConverter.ConvertFromString("#FF19478A");
                    Office2016Palette.Palette.ComplementaryColor = (Color)ColorConverter.ConvertFromString("#8088C3FF");
                    break;
                case ApplicationTheme.Green:
                    Office2016Palette.Palette.AccentColor = (Color)ColorConverter.ConvertFromString("#FF227447");
                    Office2016Palette.Palette.AccentFocusedColor = (Color)ColorConverter.ConvertFromString("#FF67BA8C");
                    Office2016Palette.Palette.AccentMouseOverColor = (Color)ColorConverter.ConvertFromString("#FF439467");
                    Office2016Palette.Palette.AccentPressedColor = (Color)ColorConverter.ConvertFromString("#FF1B5D39");
                    Office2016Palette.Palette.ComplementaryColor = (Color)ColorConverter.ConvertFromString("#8067BA8C");
                    break;
                case ApplicationTheme.Purple:
                    Office2016Palette.Palette.AccentColor = (Color)ColorConverter.ConvertFromString("#FF80397B");
                    Office2016Palette.Palette.AccentFocusedColor = (Color)ColorConverter.ConvertFromString("#FFDB9CDC");
                    Office2016Palette.Palette.AccentMouseOverColor = (Color)ColorConverter.ConvertFromString("#FFA3569E");
                    Office2016Palette.Palette.AccentPressedColor = (Color)ColorConverter.ConvertFromString("#FF662E62");
                    Office2016Palette.Palette.ComplementaryColor = (Color)ColorConverter.ConvertFromString("#80DB9CDC");
                    break;
                case ApplicationTheme.Red:
                    Office2016Palette.Palette.AccentColor = (Color)ColorConverter.ConvertFromString("#FFB7472A");
                    Office2016Palette.Palette.AccentFocusedColor = (Color)ColorConverter.ConvertFromString("#FFFF9999");
                    Office2016Palette.Palette.AccentMouseOverColor = (Color)ColorConverter.ConvertFromString("#FFC75659");
                    Office2016Palette.Palette.AccentPressedColor = (Color)ColorConverter.ConvertFromString("#FF832C2E");
                    Office2016Palette.Palette.ComplementaryColor = (Color)ColorConverter.ConvertFromString("#80FF9999");
                    break;
                case ApplicationTheme.DarkGray:
                    Office2016Palette.Palette.AccentColor = (Color)ColorConverter.ConvertFromString("#FF646464");
                    Office2016Palette.Palette.AccentFocusedColor = (Color)ColorConverter.ConvertFromString("#FFAEAEAE");
                    Office2016Palette.Palette.AccentMouseOverColor = (Color)ColorConverter.ConvertFromString("#FF3E6DB6");
                    Office2016Palette.Palette.AccentPressedColor = (Color)ColorConverter.ConvertFromString("#FF4B4B4B");
                    Office2016Palette.Palette.ComplementaryColor = (Color)ColorConverter.ConvertFromString("#80AEAEAE");
                    break;
                // Reached only for values outside the six members, for example a numeric string
                // parsed by GetThemeColor; it repeats the Colorful colors.
                default:
                    Office2016Palette.Palette.AccentColor = (Color)ColorConverter.ConvertFromString("#FF9A1D1D");
                    Office2016Palette.Palette.AccentFocusedColor = (Color)ColorConverter.ConvertFromString("#FFBA8279");
                    Office2016Palette.Palette.AccentMouseOverColor = (Color)ColorConverter.ConvertFromString("#FFBA7C65");
                    Office2016Palette.Palette.AccentPressedColor = (Color)ColorConverter.ConvertFromString("#FF832C2E");
                    Office2016Palette.Palette.ComplementaryColor = (Color)ColorConverter.ConvertFromString("#80BA8279");
                    break;
            }
        }
    }
}
