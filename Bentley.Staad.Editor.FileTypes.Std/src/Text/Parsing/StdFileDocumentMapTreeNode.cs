using System.Collections.Generic;
using ActiproSoftware.Text;
using Bentley.Staad.Editor.FileTypes.Std.Data;
using Bentley.Staad.Editor.Shared.FileTypes;

namespace Bentley.Staad.Editor.FileTypes.Std.Text.Parsing
{
    /// <summary>
    /// A command's entry in the document map.
    /// </summary>
    public class StdFileDocumentMapTreeNode : IDocumentMapTreeNode
    {
        public TextPosition StartPosition { get; set; }

        public string DocumentMapText { get; set; }

        public bool IsRoot { get; set; }

        public bool HasChildren => Children.Count > 0;

        public List<IDocumentMapTreeNode> Children { get; } = new List<IDocumentMapTreeNode>();

        /// <summary>
        /// The text the command's display format makes of the line's words; without a format, the
        /// command's keywords.
        /// </summary>
        public void SetDocumentMapText(StdFileCommand command, List<string> lineWords)
        {
            DocumentMapText = command.DocumentMapping.GetDisplayText(lineWords) ?? command.CompletionText;
        }
    }
}
