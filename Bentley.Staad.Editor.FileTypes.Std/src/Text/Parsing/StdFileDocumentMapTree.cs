using Bentley.Staad.Editor.Shared.FileTypes;

namespace Bentley.Staad.Editor.FileTypes.Std.Text.Parsing
{
    /// <summary>
    /// The overview of an input file: the commands shown in the map, nested as in the file.
    /// </summary>
    public class StdFileDocumentMapTree : IDocumentMapTree
    {
        public StdFileDocumentMapTreeNode Root { get; } = new StdFileDocumentMapTreeNode { IsRoot = true, DocumentMapText = "Root" };

        public IDocumentMapTreeNode DocumentMapTreeRoot => Root;
    }
}
