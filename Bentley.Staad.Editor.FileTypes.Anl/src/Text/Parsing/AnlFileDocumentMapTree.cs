namespace Bentley.Staad.Editor.FileTypes.Anl.Text.Parsing
{
    using Bentley.Staad.Editor.Shared.FileTypes;

    /// <summary>
    /// The overview of an analysis output file: its pages, and under each page its warning, error
    /// and note lines.
    /// </summary>
    public class AnlFileDocumentMapTree : IDocumentMapTree
    {
        public AnlFileDocumentMapTreeNode Root { get; } = new AnlFileDocumentMapTreeNode { IsRoot = true, DocumentMapText = "Root" };

        public IDocumentMapTreeNode DocumentMapTreeRoot => this.Root;
    }
}
