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

        public Node Node1 { get; set; }

        public Node Node2 { get; set; }

        public Quantity? MeshSize { get; set; }

        public LinearSupport<LineModifier> Support { get; }
    }
}
