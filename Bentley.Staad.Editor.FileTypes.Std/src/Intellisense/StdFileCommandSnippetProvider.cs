/*
 * A code snippet provider whose lookup ignores case; both constructors set this, one also passing
 * a key to the base.
 */
using ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt.Implementation;

namespace Bentley.Staad.Editor.FileTypes.Std.Intellisense
{
    public class StdFileCommandSnippetProvider : CodeSnippetProvider
    {
        public StdFileCommandSnippetProvider() : base()
        {
            this.IsCaseSensitive = false;
        }

        public StdFileCommandSnippetProvider(string key) : base(key)
        {
            this.IsCaseSensitive = false;
        }
    }
}
