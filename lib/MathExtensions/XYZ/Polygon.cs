using System.Collections.Generic;
using System.Linq;

namespace MathExtensions.XYZ
{
    /// <summary>
    /// A closed polygon: its nodes in order, the last joined back to the first.
    /// </summary>
    public class Polygon
    {
        /// <summary>One corner of a polygon.</summary>
        public class Node
        {
            public xyz Coord;

            public Node(xyz Coord)
            {
                this.Coord = Coord;
            }
        }

        private readonly List<Node> m_nodes;

        public Polygon(IEnumerable<xyz> Points)
        {
            m_nodes = Points.Select(p => new Node(p)).ToList();
        }

        public Node this[int index] => m_nodes[index];

        public int NodeCount => m_nodes.Count;

        /// <summary>The node coordinates in order.</summary>
        public xyz[] ToArray() => m_nodes.Select(n => n.Coord).ToArray();
    }
}
