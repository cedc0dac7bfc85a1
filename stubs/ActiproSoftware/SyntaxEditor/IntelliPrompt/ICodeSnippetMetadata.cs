// Stand-in for Actipro SyntaxEditor's ICodeSnippetMetadata
// (ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt), which is not served: a snippet file's
// title and the way to its snippet.
namespace ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt
{
    public interface ICodeSnippetMetadata
    {
        string Title { get; }

        ICodeSnippet GetCodeSnippet();
    }
}
