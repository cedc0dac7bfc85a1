// Stand-in for Actipro SyntaxEditor's EditorDocument (ActiproSoftware.Windows.Controls.SyntaxEditor),
// which is not served: holds the text as a snapshot that is replaced on each change.
using ActiproSoftware.Text;
using ActiproSoftware.Text.Implementation;

namespace ActiproSoftware.Windows.Controls.SyntaxEditor
{
    public class EditorDocument : IEditorDocument
    {
        public EditorDocument()
        {
            Language = SyntaxLanguage.PlainText;
            CurrentSnapshot = new TextSnapshot(this, string.Empty);
        }

        public string FileName { get; set; }

        public ISyntaxLanguage Language { get; set; }

        public ITextSnapshot CurrentSnapshot { get; private set; }

        public void SetText(string text)
        {
            text = (text ?? string.Empty).Replace("\r\n", "\n").Replace('\r', '\n');
            CurrentSnapshot = new TextSnapshot(this, text);
        }
    }
}
