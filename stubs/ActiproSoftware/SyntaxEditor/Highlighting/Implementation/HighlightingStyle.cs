// Stand-in for Actipro SyntaxEditor's HighlightingStyle
// (ActiproSoftware.Windows.Controls.SyntaxEditor.Highlighting.Implementation), which is not served.
using System.Windows.Media;

namespace ActiproSoftware.Windows.Controls.SyntaxEditor.Highlighting.Implementation
{
    public class HighlightingStyle : IHighlightingStyle
    {
        public HighlightingStyle()
        {
        }

        public HighlightingStyle(Color? foreground) : this(foreground, null)
        {
        }

        public HighlightingStyle(Color? foreground, Color? background)
        {
            Foreground = foreground;
            Background = background;
        }

        public Color? Foreground { get; set; }

        public Color? Background { get; set; }

        public string FontFamilyName { get; set; }
    }
}
