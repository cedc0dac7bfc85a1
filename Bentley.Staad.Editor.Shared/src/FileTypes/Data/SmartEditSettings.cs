/*
 * Four on/off switches for editor smart features; they start false, and SetDefaults turns all four
 * on.
 */
namespace Bentley.Staad.Editor.Shared.FileTypes.Data
{
    public class SmartEditSettings
    {
        public bool EnableIntellisense { get; set; }
        public bool EnableSnippets { get; set; }
        public bool EnableOutlining { get; set; }
        public bool EnableSyntaxColoring { get; set; }

        public void SetDefaults()
        {
            EnableSyntaxColoring = true;
            EnableOutlining = true;
            EnableIntellisense = true;
            EnableSnippets = true;
        }
    }
}
