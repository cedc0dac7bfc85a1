using System;
using System.Collections.Generic;
using Bentley.GeometryNET;
using Bentley.LorneRia.Data;
using Bentley.Structural.Units;
using General.Core;

namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// A force at a point of a surface, the point given in the surface's local axes.
    /// </summary>
    public partial class SurfaceConcentratedLoad : ObjectItem
    {
        public SurfaceConcentratedLoad()
        {
            Local1 = QuantityExtensions.Zero(DataType.Length);
            Local2 = QuantityExtensions.Zero(DataType.Length);
            Magnitude = QuantityExtensions.Zero(DataType.Force);
        }

        public Surface Surface { get; set; }

        public LoadDirection Direction { get; set; }

        public Quantity Local1 { get; set; }

        public Quantity Local2 { get; set; }

        public Quantity Magnitude { get; set; }

        public CommentData Comments { get; set; }
    }
}
