// Stand-in for Actipro SyntaxEditor's IEditorView (ActiproSoftware.Windows.Controls.SyntaxEditor),
// which is not served: one view of an editor onto its document, with the selection.
using ActiproSoftware.Text;

namespace ActiproSoftware.Windows.Controls.SyntaxEditor
{
    public interface IEditorView
    {
        SyntaxEditor SyntaxEditor { get; }

        ITextSnapshot CurrentSnapshot { get; }

        EditorViewSelection Selection { get; }

        string SelectedText { get; }
    }
}
