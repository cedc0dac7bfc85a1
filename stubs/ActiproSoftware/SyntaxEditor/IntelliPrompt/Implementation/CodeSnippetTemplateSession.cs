// Stand-in for Actipro SyntaxEditor's CodeSnippetTemplateSession
// (ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt.Implementation), which is not served:
// the session that inserts a snippet; it joins the editor's open sessions with its snippet.
namespace ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt.Implementation
{
    public class CodeSnippetTemplateSession : IIntelliPromptSession
    {
        public ICodeSnippet CodeSnippet { get; set; }

        public bool IsOpen { get; private set; }

        public IEditorView View { get; private set; }

        public void Open(IEditorView view)
        {
            View = view;
            IsOpen = true;
            view.SyntaxEditor.IntelliPrompt.Sessions.Add(this);
        }

        public void Close()
        {
            if (IsOpen)
            {
                IsOpen = false;
                View.SyntaxEditor.IntelliPrompt.Sessions.Remove(this);
            }
        }
    }
}
