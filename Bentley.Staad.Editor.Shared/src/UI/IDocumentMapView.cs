using ActiproSoftware.Text.Parsing;

namespace Bentley.Staad.Editor.Shared.UI
{
    /// <summary>
    /// Defines the interface for the document map window.
    /// </summary>
    public interface IDocumentMapView
    {
        /// <summary>
        /// Invoked by an external agent when a node needs to be added.
        /// </summary>
        /// <param name="astNode">The Ast Node that represents the construct.</param>
        void AddNodeToDocumentMap(IAstNode astNode);

        /// <summary>
        /// Invoked by the external agent when the tree needs to be cleared.
        /// </summary>
        void ClearDocumentMap();
    }
}
