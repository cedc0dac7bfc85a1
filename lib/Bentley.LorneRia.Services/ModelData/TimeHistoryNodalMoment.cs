using System;
using System.Collections.Generic;
using Bentley.GeometryNET;
using Bentley.LorneRia.Data;
using Bentley.Structural.Units;
using General.Core;

namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// A time-history moment curve applied at a node from a start time.
    /// </summary>
    public partial class TimeHistoryNodalMoment : ObjectItem
    {
        public TimeHistoryNodalMoment()
        {
            StartTime = QuantityExtensions.Zero(DataType.Time);
        }

        public Node Node { get; set; }

        public TimeHistoryLoadDefinition Definition { get; set; }

        public TimeHistoryDirection Direction { get; set; }

        public Quantity StartTime { get; set; }
    }
}
