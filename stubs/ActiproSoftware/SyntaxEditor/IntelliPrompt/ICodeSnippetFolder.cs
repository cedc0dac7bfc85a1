// Stand-in for Actipro SyntaxEditor's ICodeSnippetFolder
// (ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt), which is not served: a folder of code
// snippets and sub-folders.
using System.Collections.Generic;

namespace ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt
{
    public interface ICodeSnippetFolder
    {
        string Name { get; set; }

        IList<ICodeSnippetFolder> Folders { get; }

        IList<ICodeSnippetMetadata> Items { get; }
    }
}
