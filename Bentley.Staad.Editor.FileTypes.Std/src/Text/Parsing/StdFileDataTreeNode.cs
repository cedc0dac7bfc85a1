using System;
using System.Collections.Generic;
using System.Linq;
using ActiproSoftware.Text;
using Bentley.Staad.Utils.Helpers;

namespace Bentley.Staad.Editor.FileTypes.Std.Text.Parsing
{
    /// <summary>
    /// A node of the command tree: the root (10000), a command at the root (10001) or under another
    /// command (10002), with the lines it holds by line number.
    /// </summary>
    public class StdFileDataTreeNode
    {
        private readonly SortedDictionary<int, string> m_dataLines = new SortedDictionary<int, string>();
        private string m_name;

        public StdFileDataTreeNode(int id)
        {
            Id = id;
        }

        public int Id { get; }

        /// <summary>
        /// The command's name unless set.
        /// </summary>
        public string Name
        {
            get { return m_name ?? CommandName; }
            set { m_name = value; }
        }

        public string CommandName { get; set; }

        public TextPosition StartPosition { get; set; }

        public int? StartOffset { get; set; }

        public int? EndOffset { get; set; }

        /// <summary>
        /// The depth: 0 for the root, 1 for a command at the root.
        /// </summary>
        public int LevelId { get; set; }

        public bool IsOutlineNode { get; set; }

        public bool IsOpenNode { get; set; }

        public StdFileDataTreeNode Parent { get; private set; }

        public List<StdFileDataTreeNode> Children { get; } = new List<StdFileDataTreeNode>();

        public void AddChildNode(StdFileDataTreeNode node)
        {
            node.Parent = this;
            Children.Add(node);
        }

        /// <summary>
        /// The nodes below this one, at any depth, of that command (case ignored).
        /// </summary>
        public List<StdFileDataTreeNode> GetAllChildCommandDataTreeNodesByName(string commandName)
        {
            return Children.SelectNestedChildren(node => node.Children)
                           .Where(node => string.Equals(node.CommandName, commandName, StringComparison.OrdinalIgnoreCase))
                           .ToList();
        }

        public void AddDataLine(int lineNumber, string lineText)
        {
            m_dataLines[lineNumber] = lineText;
        }

        public int GetDataLineCount()
        {
            return m_dataLines.Count;
        }

        public bool ContainsDataLine(int lineNumber)
        {
            return m_dataLines.ContainsKey(lineNumber);
        }

        /// <summary>
        /// Null when the node holds no such line.
        /// </summary>
        public string GetDataLineText(int lineNumber)
        {
            string lineText;
            return m_dataLines.TryGetValue(lineNumber, out lineText) ? lineText : null;
        }

        public IEnumerable<string> GetDataLineList()
        {
            return m_dataLines.Values.ToList();
        }
    }
}
