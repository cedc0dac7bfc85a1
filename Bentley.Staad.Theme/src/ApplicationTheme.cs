/*
 * Names the six accent color schemes applied by ApplicationThemeHandler.
 */
namespace Bentley.Staad.Theme
{
    public enum ApplicationTheme
    {
        Colorful,
        Blue,
        Green,
        Purple,
        Red,
        DarkGray
    }
}
