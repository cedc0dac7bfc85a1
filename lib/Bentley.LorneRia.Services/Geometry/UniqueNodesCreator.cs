using Bentley.GeometryNET;
using Bentley.LorneRia.Services.ModelData;

namespace Bentley.LorneRia.Services.Geometry
{
    /// <summary>
    /// Adds nodes to a collection only where none lies within the tolerance.
    /// </summary>
    public class UniqueNodesCreator
    {
        private readonly Nodes m_nodes;
        private readonly UniqueDPoint3dList<Node> m_points;

        public UniqueNodesCreator(Nodes nodes, double tolerance)
        {
            m_nodes = nodes;
            m_points = new UniqueDPoint3dList<Node>(tolerance);
            foreach (var node in nodes)
            {
                m_points.Add(node.Point3D, node);
            }
        }

        /// <summary>
        /// The node within tolerance of point, or a new node at point.
        /// </summary>
        public Node AddNode(DPoint3d point)
        {
            if (m_points.TryGetValue(point, out var node))
            {
                return node;
            }
            node = m_nodes.AddPointToNodeList(ref point);
            m_points.Add(point, node);
            return node;
        }
    }
}
