// Stand-in for Actipro SyntaxEditor's IEditorView (ActiproSoftware.Windows.Controls.SyntaxEditor),
// which is not served: one view of an editor onto its document.
namespace ActiproSoftware.Windows.Controls.SyntaxEditor
{
    public interface IEditorView
    {
        string SelectedText { get; }
    }
}
