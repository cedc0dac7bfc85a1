/*
 * Holds a background color and a current-line highlight color, both as strings.
 */
namespace Bentley.Staad.Editor.Shared.FileTypes.Data
{
    public class FileTypeGeneralSettings
    {
        public string BackgroundColor { get; set; }

        public string LineHighlightColor { get; set; }
    }
}
