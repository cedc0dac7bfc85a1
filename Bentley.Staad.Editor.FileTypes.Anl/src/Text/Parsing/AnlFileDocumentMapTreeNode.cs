/*
 * One entry of the analysis file's document map: the root, a page, or a warning, error or note
 * line under a page.
 */
namespace Bentley.Staad.Editor.FileTypes.Anl.Text.Parsing
{
    using System.Collections.Generic;
    using ActiproSoftware.Text;
    using Bentley.Staad.Editor.Shared.FileTypes;

    /// <summary>
    /// An entry of the document map.
    /// </summary>
    public class AnlFileDocumentMapTreeNode : IDocumentMapTreeNode
    {
        /// <summary>
        /// Left unset on the root; otherwise the start of the page's first line or of the listed
        /// line.
        /// </summary>
        public TextPosition StartPosition { get; set; }

        public string DocumentMapText { get; set; }

        public bool IsRoot { get; set; }

        public bool HasChildren => this.Children.Count > 0;

        public List<IDocumentMapTreeNode> Children { get; } = new List<IDocumentMapTreeNode>();
    }
}
