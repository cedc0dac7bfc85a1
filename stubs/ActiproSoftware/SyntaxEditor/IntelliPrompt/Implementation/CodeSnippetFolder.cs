// Stand-in for Actipro SyntaxEditor's CodeSnippetFolder
// (ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt.Implementation), which is not served:
// the snippets of the .snippet files (XML: CodeSnippets/CodeSnippet with Header/Title and
// Snippet/Code) of a folder, its sub-folders as folders.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt.Implementation
{
    public class CodeSnippetFolder : ICodeSnippetFolder
    {
        public CodeSnippetFolder(string name)
        {
            Name = name;
        }

        public string Name { get; set; }

        public IList<ICodeSnippetFolder> Folders { get; } = new List<ICodeSnippetFolder>();

        public IList<ICodeSnippetMetadata> Items { get; } = new List<ICodeSnippetMetadata>();

        /// <summary>
        /// Reads the snippets whose code is in the given language (any, when null); null when the
        /// folder does not exist.
        /// </summary>
        public static ICodeSnippetFolder LoadFrom(string path, string language)
        {
            if (!Directory.Exists(path))
            {
                return null;
            }

            var folder = new CodeSnippetFolder(Path.GetFileName(path.TrimEnd(Path.DirectorySeparatorChar)));
            foreach (var subFolder in Directory.GetDirectories(path).OrderBy(item => item))
            {
                folder.Folders.Add(LoadFrom(subFolder, language));
            }

            foreach (var file in Directory.GetFiles(path, "*.snippet").OrderBy(item => item))
            {
                foreach (var snippet in XDocument.Load(file).Descendants().Where(element => element.Name.LocalName == "CodeSnippet"))
                {
                    var code = snippet.Descendants().FirstOrDefault(element => element.Name.LocalName == "Code");
                    if (code == null)
                    {
                        continue;
                    }

                    var codeLanguage = (string)code.Attribute("Language");
                    if (language != null && !string.Equals(codeLanguage, language, StringComparison.OrdinalIgnoreCase))
                    {
                        continue;
                    }

                    var title = snippet.Descendants().FirstOrDefault(element => element.Name.LocalName == "Title");
                    folder.Items.Add(new CodeSnippet(title?.Value.Trim() ?? Path.GetFileNameWithoutExtension(file), code.Value));
                }
            }

            return folder;
        }
    }
}
