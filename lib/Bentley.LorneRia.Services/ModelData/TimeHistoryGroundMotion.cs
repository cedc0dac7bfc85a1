using System;
using System.Collections.Generic;
using Bentley.GeometryNET;
using Bentley.LorneRia.Data;
using Bentley.Structural.Units;
using General.Core;

namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// A time-history ground acceleration in one direction from a start time.
    /// </summary>
    public partial class TimeHistoryGroundMotion : ObjectItem
    {
        public TimeHistoryGroundMotion()
        {
            StartTime = QuantityExtensions.Zero(DataType.Time);
        }

        public TimeHistoryLoadDefinition Definition { get; set; }

        public TimeHistoryDirection Direction { get; set; }

        public Quantity StartTime { get; set; }
    }
}
