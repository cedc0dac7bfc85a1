using System;
using System.Collections.Generic;
using Bentley.GeometryNET;
using Bentley.LorneRia.Data;
using Bentley.Structural.Units;
using General.Core;

namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// A force per length along a reference line, varying linearly from its first node to its second.
    /// </summary>
    public partial class SurfaceLineLoad : ObjectItem
    {
        public SurfaceLineLoad()
        {
            Magnitude1 = QuantityExtensions.Zero(DataType.DistributedForce);
            Magnitude2 = QuantityExtensions.Zero(DataType.DistributedForce);
        }

        public LineModifier Location { get; set; }

        public LoadDirection Direction { get; set; }

        public Quantity Magnitude1 { get; set; }

        public Quantity Magnitude2 { get; set; }
    }
}
