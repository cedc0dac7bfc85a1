/*
 * Font slant passed to IDXFDrawer.FontStyle: normal, italic or oblique.
 */
namespace General.Core.Drawing
{
    public enum FontStyles
    {
        Normal,
        Italic,
        Oblique
    }

}
