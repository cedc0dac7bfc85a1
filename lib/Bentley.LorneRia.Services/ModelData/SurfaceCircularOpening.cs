using System;
using System.Collections.Generic;
using Bentley.GeometryNET;
using Bentley.LorneRia.Data;
using Bentley.Structural.Units;
using General.Core;

namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// A circular opening in a surface: its centre and radius.
    /// </summary>
    public partial class SurfaceCircularOpening : ObjectItem
    {
        public SurfaceCircularOpening()
        {
            X = QuantityExtensions.Zero(DataType.Length);
            Y = QuantityExtensions.Zero(DataType.Length);
            Z = QuantityExtensions.Zero(DataType.Length);
            Radius = QuantityExtensions.Zero(DataType.Length);
        }

        public Surface Surface { get; set; }

        public Quantity X { get; set; }

        public Quantity Y { get; set; }

        public Quantity Z { get; set; }

        public Quantity Radius { get; set; }
    }
}
