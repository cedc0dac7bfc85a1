using System;
using System.Collections.Generic;
using Bentley.GeometryNET;
using Bentley.LorneRia.Data;
using Bentley.Structural.Units;
using General.Core;

namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// A force per length between two distances along a line (a member, an edge), varying linearly from Magnitude1 to Magnitude2.
    /// </summary>
    public partial class DistributedLoad : ObjectItem
    {
        public DistributedLoad()
        {
            Distance1 = QuantityExtensions.Zero(DataType.Length);
            Distance2 = QuantityExtensions.Zero(DataType.Length);
            Magnitude1 = QuantityExtensions.Zero(DataType.DistributedForce);
            Magnitude2 = QuantityExtensions.Zero(DataType.DistributedForce);
        }

        public LinearLoadDirection Direction { get; set; }

        public Quantity Distance1 { get; set; }

        public Quantity Distance2 { get; set; }

        public Quantity Magnitude1 { get; set; }

        public Quantity Magnitude2 { get; set; }

        public CommentData Comments { get; set; }
    }
}
