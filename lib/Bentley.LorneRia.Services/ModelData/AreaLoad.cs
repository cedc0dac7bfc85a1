using System;
using System.Collections.Generic;
using Bentley.GeometryNET;
using Bentley.LorneRia.Data;
using Bentley.Structural.Units;
using General.Core;

namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// A pressure on a panel, spread onto the members around it.
    /// </summary>
    public partial class AreaLoad : ObjectItem
    {
        public AreaLoad()
        {
            Magnitude = QuantityExtensions.Zero(DataType.Pressure);
        }

        public Area Area { get; set; }

        public LoadDirection Direction { get; set; }

        public Quantity Magnitude { get; set; }
    }
}
