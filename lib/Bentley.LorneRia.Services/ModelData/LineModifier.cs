using System;
using System.Collections.Generic;
using Bentley.GeometryNET;
using Bentley.LorneRia.Data;
using Bentley.Structural.Units;
using General.Core;

namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// A reference line between two nodes: it splits the mesh and carries its own support and line loads.
    /// </summary>
    public partial class LineModifier : ObjectItem
    {
        public LineModifier()
        {
            Support = new LinearSupport<LineModifier>();
        }

        [Placement]
        public Node Node1 { get; set; }

        [Placement]
        public Node Node2 { get; set; }

        public LinearSupport<LineModifier> Support { get; }


        public bool HasValidGeometry()
        {
            return Node1 != null && Node2 != null && Node1 != Node2;
        }

        /// <summary>
        /// The length of the mesh segments along the line: its length over the divisions of its
        /// support, or its length when it has none.
        /// </summary>
        public double GetMeshSize()
        {
            var length = HasValidGeometry() ? Node1.Point3D.Distance(Node2.Point3D) : 0;
            return Support.Divisions > 0 ? length / Support.Divisions : length;
        }
    }
}
