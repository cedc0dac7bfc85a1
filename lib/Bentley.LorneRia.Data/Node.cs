using System.Collections.Generic;

namespace Bentley.LorneRia.Data
{
    /// <summary>
    /// A node of a TreeNodes tree: its value, parent, children and depth (0 for top nodes). A
    /// node becomes expanded when it gets its first child; Selected marks it as shown.
    /// </summary>
    public class Node<T>
    {
        private readonly List<Node<T>> m_childs = new List<Node<T>>();

        public Node(T value, Node<T> parent)
        {
            Value = value;
            Parent = parent;
            Level = parent == null ? 0 : parent.Level + 1;
            State = NodeState.Leaf;
            Selected = true;
        }

        public T Value { get; private set; }

        public Node<T> Parent { get; private set; }

        public IList<Node<T>> Childs
        {
            get { return m_childs; }
        }

        public int Level { get; private set; }

        public NodeState State { get; set; }

        public bool Selected { get; set; }

        internal void AddChild(Node<T> child)
        {
            m_childs.Add(child);
            if (State == NodeState.Leaf)
            {
                State = NodeState.Expanded;
            }
        }
    }
}
