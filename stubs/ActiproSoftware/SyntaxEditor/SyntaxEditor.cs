// Stand-in for Actipro SyntaxEditor's SyntaxEditor control (ActiproSoftware.Windows.Controls.SyntaxEditor),
// which is not served. A plain class, not a WPF control, so the file types' text code runs under Mono:
// a document, one view onto it and the popup sessions open in it.
using ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt;

namespace ActiproSoftware.Windows.Controls.SyntaxEditor
{
    public class SyntaxEditor
    {
        public SyntaxEditor()
        {
            Document = new EditorDocument();
            ActiveView = new EditorView(this);
        }

        public IEditorDocument Document { get; set; }

        public IEditorView ActiveView { get; }

        public IntelliPromptManager IntelliPrompt { get; } = new IntelliPromptManager();

        /// <summary>
        /// There is no keyboard here: the editor is the only one.
        /// </summary>
        public void Focus()
        {
        }
    }
}
