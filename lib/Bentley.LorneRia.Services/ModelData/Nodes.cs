using System.Collections.Generic;
using System.Linq;
using Bentley.GeometryNET;
using Bentley.LorneRia.Data;

namespace Bentley.LorneRia.Services.ModelData
{
    public class Nodes : ObjectCollection<Node>
    {
        public IEnumerable<Node> NodesAttachedTo(Diaphragm owner)
        {
            return this.Where(x => x.Diaphragm == owner);
        }

        /// <summary>
        /// The nodes whose control node is node.
        /// </summary>
        public IEnumerable<Node> DependentNodes(Node node)
        {
            return this.Where(x => x.ControlNodeID != 0 && x.ControlNodeID == node.ID && x != node);
        }

        public bool IsControlNode(Node node)
        {
            return DependentNodes(node).Any();
        }

        /// <summary>
        /// Adds a node at point (in the units of the global unit system) and returns it; point is
        /// set to the node's point as stored.
        /// </summary>
        public Node AddPointToNodeList(ref DPoint3d point)
        {
            var node = Add();
            node.Point3D = point;
            point = node.Point3D;
            return node;
        }
    }
}
