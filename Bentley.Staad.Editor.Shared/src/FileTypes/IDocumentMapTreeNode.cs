using ActiproSoftware.Text;
using System.Collections.Generic;

namespace Bentley.Staad.Editor.Shared.FileTypes
{
    /// <summary>
    /// This interface defines the properies that will be available for each individual node that
    /// will form the overview tree to be displayed on the Document Map View.
    /// </summary>
    public interface IDocumentMapTreeNode
    {
        /// <summary>
        /// The start position in the text buffer.
        /// </summary>
        TextPosition StartPosition { get; set; }

        /// <summary>
        /// The text that will be displayed on the UI.
        /// </summary>
        string DocumentMapText { get; set; }

        /// <summary>
        /// Boolean that determines whether this node is the top most one in the overview.
        /// The syntax root cannot have any of its elements collapsed.
        /// </summary>
        bool IsRoot { get; set; }

        /// <summary>
        /// Checks whether this node has any children
        /// </summary>
        bool HasChildren { get; }

        /// <summary>
        /// List of child nodes if any for the current node.
        /// </summary>
        List<IDocumentMapTreeNode> Children { get; }
    }
}
