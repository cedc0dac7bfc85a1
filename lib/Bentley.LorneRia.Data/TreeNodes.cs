using System.Collections.Generic;
using System.Linq;

namespace Bentley.LorneRia.Data
{
    /// <summary>
    /// A tree kept as a list of its nodes in display order (each node followed by its
    /// descendants). Add returns the new node's index in Nodes, which later children name as
    /// their parent.
    /// </summary>
    public class TreeNodes<T>
    {
        private readonly List<Node<T>> m_nodes = new List<Node<T>>();

        public int Add(T value)
        {
            m_nodes.Add(new Node<T>(value, null));
            return m_nodes.Count - 1;
        }

        public int Add(int parentIndex, T value)
        {
            Node<T> parent = m_nodes[parentIndex];
            var node = new Node<T>(value, parent);
            int index = parentIndex + 1;
            while (index < m_nodes.Count && IsDescendant(m_nodes[index], parent))
            {
                index++;
            }
            m_nodes.Insert(index, node);
            parent.AddChild(node);
            return index;
        }

        private static bool IsDescendant(Node<T> node, Node<T> ancestor)
        {
            for (var parent = node.Parent; parent != null; parent = parent.Parent)
            {
                if (parent == ancestor)
                {
                    return true;
                }
            }
            return false;
        }

        public IReadOnlyList<Node<T>> Nodes
        {
            get { return m_nodes; }
        }

        /// <summary>
        /// The selected (shown) nodes, in display order.
        /// </summary>
        public IReadOnlyList<Node<T>> Visible
        {
            get { return m_nodes.Where(node => node.Selected).ToList(); }
        }
    }
}
