using System;
using System.Collections.Generic;
using Bentley.GeometryNET;
using Bentley.LorneRia.Data;
using Bentley.Structural.Units;
using General.Core;

namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// A pressure on an element that varies linearly over its plane: the pressures at three of its nodes (Node1 to Node3 are indices into the element's nodes).
    /// </summary>
    public partial class VariablePressureLoad : ObjectItem
    {
        public VariablePressureLoad()
        {
            Node2 = 1;
            Node3 = 2;
            Magnitude1 = QuantityExtensions.Zero(DataType.Pressure);
            Magnitude2 = QuantityExtensions.Zero(DataType.Pressure);
            Magnitude3 = QuantityExtensions.Zero(DataType.Pressure);
        }

        public LoadDirection Direction { get; set; }

        public int Node1 { get; set; }

        public int Node2 { get; set; }

        public int Node3 { get; set; }

        public Quantity Magnitude1 { get; set; }

        public Quantity Magnitude2 { get; set; }

        public Quantity Magnitude3 { get; set; }
    }
}
