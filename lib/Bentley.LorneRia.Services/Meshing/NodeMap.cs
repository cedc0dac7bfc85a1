using System;
using Bentley.LorneRia.Data;
using Bentley.LorneRia.Services.ModelData;

namespace Bentley.LorneRia.Services.Meshing
{
    /// <summary>
    /// A node of the physical model (by guid) and the node of the meshed model it became.
    /// </summary>
    public class NodeMap : ObjectItem
    {
        public Guid PhysicalNode { get; set; }

        public Node AnalyticalNode { get; set; }
    }
}
