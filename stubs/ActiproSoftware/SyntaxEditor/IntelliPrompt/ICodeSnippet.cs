// Stand-in for Actipro SyntaxEditor's ICodeSnippet
// (ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt), which is not served: a snippet's text.
namespace ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt
{
    public interface ICodeSnippet
    {
        string Title { get; }

        string CodeText { get; }
    }
}
