// Stand-in for Actipro SyntaxEditor's CodeSnippetProvider
// (ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt.Implementation), which is not served: a
// language service offering the snippets of a folder.
namespace ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt.Implementation
{
    public class CodeSnippetProvider
    {
        public CodeSnippetProvider() : this(null)
        {
        }

        public CodeSnippetProvider(string key)
        {
            Key = key;
        }

        public string Key { get; }

        public bool IsCaseSensitive { get; set; } = true;

        public ICodeSnippetFolder RootFolder { get; set; }
    }
}
