using System;
using System.Collections.Generic;
using Bentley.GeometryNET;
using Bentley.LorneRia.Data;
using Bentley.Structural.Units;
using General.Core;

namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// A support along an edge of a surface (Node1 to Node2).
    /// </summary>
    public partial class SurfaceEdgeSupport : ObjectItem
    {
        public SurfaceEdgeSupport()
        {
            Properties = new LinearSupport<SurfaceEdgeSupport>();
        }

        public Surface Surface { get; set; }

        public Node Node1 { get; set; }

        public Node Node2 { get; set; }

        public LinearSupport<SurfaceEdgeSupport> Properties { get; }
    }
}
