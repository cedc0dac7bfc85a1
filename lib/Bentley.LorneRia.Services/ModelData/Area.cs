using System;
using System.Collections.Generic;
using Bentley.GeometryNET;
using Bentley.LorneRia.Data;
using Bentley.Structural.Units;
using General.Core;

namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// A panel over its boundary nodes that spreads its area loads onto the members around it.
    /// </summary>
    public partial class Area : ObjectItem
    {
        public Area()
        {
            Nodes = new List<Node>();
        }

        [Placement]
        public List<Node> Nodes { get; set; }


        public IReadOnlyList<DPoint3d> Points => NodePolygon.Points(Nodes);

        /// <summary>
        /// The area of the panel, in the units of the global unit system.
        /// </summary>
        public double AreaMagnitud => HasValidGeometry() ? NodePolygon.Area(Points) : 0;

        public bool HasValidGeometry()
        {
            return NodePolygon.IsValid(Nodes);
        }
    }
}
