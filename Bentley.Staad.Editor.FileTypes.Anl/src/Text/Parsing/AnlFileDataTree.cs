namespace Bentley.Staad.Editor.FileTypes.Anl.Text.Parsing
{
    using Bentley.Staad.Editor.FileTypes.Anl.Text.Lexing;

    /// <summary>
    /// ANL File Data Tree
    /// </summary>
    public class AnlFileDataTree
    {
        #region Fields

        /// <summary>
        /// Root Node of the file type
        /// </summary>
        private readonly AnlFileDataTreeNode m_rootNode = new AnlFileDataTreeNode(AnlFileTokenIdProvider.DocumentStart)
        {
            Name = "Root"
        };
        
        /// <summary>
        /// Gets the root node.
        /// </summary>
        /// <returns>Returns the AnlFileDataTreeNode</returns>
        public AnlFileDataTreeNode Root
        {
            get
            {
                // The root node is created with the tree, using the DocumentStart token id and the
                // name "Root". The field is readonly, so the root is never replaced.
                return this.m_rootNode;
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// ANL File Data Tree constructor
        /// </summary>
        public AnlFileDataTree()
        {
        }

        #endregion
    }
}
