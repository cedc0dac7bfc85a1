namespace Bentley.Staad.Editor.Shared.FileTypes
{
    /// <summary>
    /// Define a data structure that holds the document map or an overview
    /// of the various constructs (tags, headers etc) that form a document.
    /// This interface provides the method to retrieve the overview as a tree of
    /// document map nodes.
    /// </summary>
    public interface IDocumentMap
    {
        /// <summary>
        /// The topmost node that holds the overview of the document.
        /// </summary>
        IDocumentMapTree DocumentMapTree { get; }
    }
}
