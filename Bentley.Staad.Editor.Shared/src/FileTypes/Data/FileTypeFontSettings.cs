/*
 * Holds a font family name and a font size for a file type.
 */
namespace Bentley.Staad.Editor.Shared.FileTypes.Data
{
    public class FileTypeFontSettings
    {
        public string FontFamily { get; set; }

        public double FontSize { get; set; }
    }
}
