using System;
using System.Collections.Generic;
using Bentley.GeometryNET;
using Bentley.LorneRia.Data;
using Bentley.Structural.Units;
using General.Core;

namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// A region of a surface over its boundary nodes, with its own thickness, material, alignment or mesh size.
    /// </summary>
    public partial class SurfaceModifier : ObjectItem
    {
        public SurfaceModifier()
        {
            Nodes = new List<Node>();
        }

        public Surface Surface { get; set; }

        public List<Node> Nodes { get; set; }

        public Quantity? Thickness { get; set; }

        public Material Material { get; set; }

        public SurfaceAlignment Alignment { get; set; }

        public Quantity? MeshSize { get; set; }

        public int Priority { get; set; }
    }
}
