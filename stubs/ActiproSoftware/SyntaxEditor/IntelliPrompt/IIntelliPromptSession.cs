// Stand-in for Actipro SyntaxEditor's IIntelliPromptSession
// (ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt), which is not served: a popup session
// (completion list, snippet template) open in an editor view.
namespace ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt
{
    public interface IIntelliPromptSession
    {
        bool IsOpen { get; }

        IEditorView View { get; }

        /// <summary>
        /// Opens the session in the view: it joins the editor's open sessions.
        /// </summary>
        void Open(IEditorView view);

        /// <summary>
        /// Closes the session: it leaves the editor's open sessions.
        /// </summary>
        void Close();
    }
}
