using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.Staad.Utils.Helpers;

namespace Bentley.Staad.Editor.FileTypes.Std.Text.Parsing
{
    /// <summary>
    /// Represents the tree of Data.
    /// </summary>
    public sealed class StdFileDataTree
    {
        #region Fields

        /// <summary>
        /// Flat index of nodes keyed by start line, in ascending order. Only nodes passed to
        /// AddToLookupTable appear here, so the line-based lookups below see no other nodes.
        /// </summary>
        private readonly SortedDictionary<int, StdFileDataTreeNode> m_quickTreeLookup = new SortedDictionary<int, StdFileDataTreeNode>();
        private readonly StdFileDataTreeNode m_rootNode = new StdFileDataTreeNode(10000) { Name = "Root" };

        #endregion Fields

        #region Properties

        public List<StdFileRegionInfo> ReadOnlyRegionList { get; set; }

        /// <summary>
        /// Gets the Root node of the tree.
        /// </summary>
        public StdFileDataTreeNode Root { get { return m_rootNode; } }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="StdFileDataTree"/> class.
        /// </summary>
        public StdFileDataTree()
        {
            ReadOnlyRegionList = new List<StdFileRegionInfo>();
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Add the node to the quick look up table.
        /// </summary>
        /// <remarks>
        /// This method help in quick look up of the nodes based on line number.
        /// The line number is marked as key and the command node is added as value to this look up table.
        /// </remarks>
        /// <param name="node">the tree node to be added to the look up table</param>
        public void AddToLookupTable(StdFileDataTreeNode node)
        {
            // SortedDictionary.Add throws if another node already starts on this line, so at most
            // one node per line is indexed.
            m_quickTreeLookup.Add(node.StartPosition.Line, node);
        }

        /// <summary>
        /// Gets all the matching nodes based on node id.
        /// </summary>
        /// <param name="id">node id.</param>
        /// <returns>The similar nodes based on node id from the tree.</returns>
         public IEnumerable<StdFileDataTreeNode> GetMatchingNodesById(int id)
         {
            // These two ids are answered from the flat index in line order. Any other id is
            // searched through all descendants of the root, excluding the root itself.
            if (id == 10001 || id == 10002)
            {
                return m_quickTreeLookup.Where(item => item.Value.Id == id).Select(item => item.Value).ToList();
            }

            return m_rootNode.Children.OfType<StdFileDataTreeNode>().
                 SelectNestedChildren(t => t.Children.OfType<StdFileDataTreeNode>()).
                   Where(t => t.Id == id).ToList();
        }

        /// <summary>
        /// Gets all the Match command nodes from the tree.
        /// </summary>
        /// <returns>The set of command nodes</returns>
        public List<StdFileDataTreeNode> GetAllCommandDataTreeNodes()
        {
            return
                m_quickTreeLookup.Where(item => item.Value.Id == 10001)
                    .Select(item => item.Value)
                    .ToList();
        }

        /// <summary>
        /// Gets all the Match command nodes from the tree for a given type
        /// </summary>
        /// <returns>The set of command nodes</returns>
        public List<StdFileDataTreeNode> GetAllCommandDataTreeNodesByName(string commandName)
        {
            return
                m_quickTreeLookup.Where(
                    item =>
                        item.Value.Id == 10001 &&
                        string.Equals(item.Value.CommandName, commandName, StringComparison.OrdinalIgnoreCase))
                    .Select(item => item.Value).ToList();
        }

        /// <summary>
        /// Gets all the Match command nodes from the tree for a given line number
        /// </summary>
        /// <returns>list of command nodes preceding the line number</returns>
        public List<StdFileDataTreeNode> GetCommandDataTreeNodesBeforeLine(int lineNumber)
        {
            return
                m_quickTreeLookup.Where(item => item.Value.Id == 10001
                    && item.Value.StartPosition.Line < lineNumber)
                    .Select(item => item.Value).ToList();
        }

        public StdFileDataTreeNode GetLastCommandDataTreeNodeBeforeLine(int lineNumber)
        {
            StdFileDataTreeNode commandNode = null;

            // Keys ascend, so the loop ends holding the node with the largest start line below
            // lineNumber, of any id, or null when none is earlier.
            foreach (var item in m_quickTreeLookup.TakeWhile(item => item.Key < lineNumber))
            {
                commandNode = item.Value;
            }

            return commandNode;
        }

        /// <summary>
        /// Gets the data tree node for a specific line number
        /// </summary>
        public StdFileDataTreeNode GetCommandDataTreeNodeForLine(int lineNumber)
        {
            if (m_quickTreeLookup.ContainsKey(lineNumber))
            {
                return m_quickTreeLookup[lineNumber];
            }
            else
            {
                StdFileDataTreeNode commandNode = null;
                foreach (var item in m_quickTreeLookup.TakeWhile(item => item.Key < lineNumber))
                {
                    commandNode = item.Value;
                }

                if (commandNode == null) return null;

                if (!commandNode.ContainsDataLine(lineNumber))
                {
                    return null;
                }

                return commandNode;
            }
        }

        #endregion Methods
    }
}
