// Stand-in for Actipro SyntaxEditor's IHighlightingStyle
// (ActiproSoftware.Windows.Controls.SyntaxEditor.Highlighting), which is not served: the colours and
// font an editor draws a classification type with (WPF colours).
using System.Windows.Media;

namespace ActiproSoftware.Windows.Controls.SyntaxEditor.Highlighting
{
    public interface IHighlightingStyle
    {
        Color? Foreground { get; set; }

        Color? Background { get; set; }

        string FontFamilyName { get; set; }
    }
}
