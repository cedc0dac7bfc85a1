// Stand-in for Actipro SyntaxEditor's editor view (ActiproSoftware.Windows.Controls.SyntaxEditor),
// which is not served.
namespace ActiproSoftware.Windows.Controls.SyntaxEditor
{
    public class EditorView : IEditorView
    {
        public EditorView(SyntaxEditor syntaxEditor)
        {
            SyntaxEditor = syntaxEditor;
        }

        public SyntaxEditor SyntaxEditor { get; }

        public ActiproSoftware.Text.ITextSnapshot CurrentSnapshot => SyntaxEditor.Document.CurrentSnapshot;

        public EditorViewSelection Selection { get; } = new EditorViewSelection();

        public string SelectedText => CurrentSnapshot.Text.Substring(Selection.StartOffset, Selection.EndOffset - Selection.StartOffset);
    }
}
