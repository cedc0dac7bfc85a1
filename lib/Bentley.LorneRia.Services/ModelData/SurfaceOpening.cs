using System;
using System.Collections.Generic;
using Bentley.GeometryNET;
using Bentley.LorneRia.Data;
using Bentley.Structural.Units;
using General.Core;

namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// A polygonal opening in a surface, over its boundary nodes.
    /// </summary>
    public partial class SurfaceOpening : ObjectItem
    {
        public SurfaceOpening()
        {
            Nodes = new List<Node>();
        }

        public Surface Surface { get; set; }

        public List<Node> Nodes { get; set; }
    }
}
