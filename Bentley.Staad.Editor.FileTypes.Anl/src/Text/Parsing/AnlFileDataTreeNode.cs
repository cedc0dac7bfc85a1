namespace Bentley.Staad.Editor.FileTypes.Anl.Text.Parsing
{
    using System.Collections.Generic;

    /// <summary>
    /// A node of the data tree: the root (DocumentStart), a page with its lines, or the end node
    /// (DocumentEnd).
    /// </summary>
    public class AnlFileDataTreeNode
    {
        private readonly List<string> m_dataLines = new List<string>();

        public AnlFileDataTreeNode(int id)
        {
            this.Id = id;
        }

        /// <summary>
        /// The token id of what the node stands for.
        /// </summary>
        public int Id { get; }

        public string Name { get; set; }

        public List<AnlFileDataTreeNode> Children { get; } = new List<AnlFileDataTreeNode>();

        public void AddDataLine(string lineText)
        {
            this.m_dataLines.Add(lineText);
        }

        public IEnumerable<string> GetDataLineList()
        {
            return this.m_dataLines;
        }

        public int GetDataLineCount()
        {
            return this.m_dataLines.Count;
        }
    }
}
