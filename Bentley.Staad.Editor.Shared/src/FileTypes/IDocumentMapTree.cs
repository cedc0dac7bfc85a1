namespace Bentley.Staad.Editor.Shared.FileTypes
{
    /// <summary>
    /// Defines an interface that has support for retrieving the root of the tree
    /// that holds the overview of all the constructs that form part of the document.
    /// </summary>
    public interface IDocumentMapTree
    {
        /// <summary>
        /// Property that returns the root of the node that holds the overview of the document
        /// </summary>
        IDocumentMapTreeNode DocumentMapTreeRoot { get; }
    }
}
