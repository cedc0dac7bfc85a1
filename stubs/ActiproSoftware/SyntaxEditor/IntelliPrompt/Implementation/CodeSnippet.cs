// Stand-in for Actipro SyntaxEditor's code snippet
// (ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt.Implementation), which is not served: a
// snippet read from a .snippet file (its title and code).
namespace ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt.Implementation
{
    public class CodeSnippet : ICodeSnippet, ICodeSnippetMetadata
    {
        public CodeSnippet(string title, string codeText)
        {
            Title = title;
            CodeText = codeText;
        }

        public string Title { get; }

        public string CodeText { get; }

        public ICodeSnippet GetCodeSnippet()
        {
            return this;
        }
    }
}
