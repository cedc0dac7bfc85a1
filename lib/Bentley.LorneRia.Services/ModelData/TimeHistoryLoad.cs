/*
 * Holds a time-history curve applied at a node in one global direction. It has a curve type and a
 * start time that defaults to zero.
 */
using System;
using System.Collections.Generic;
using Bentley.GeometryNET;
using Bentley.LorneRia.Data;
using Bentley.Structural.Units;
using General.Core;

namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// A time-history force curve applied at a node from a start time.
    /// </summary>
    public partial class TimeHistoryLoad : ObjectItem
    {
        public TimeHistoryLoad()
        {
            StartTime = QuantityExtensions.Zero(DataType.Time);
        }

        public Node Node { get; set; }

        public TimeHistoryLoadDefinition Definition { get; set; }

        public TimeHistoryDirection Direction { get; set; }

        public TimeHistoryCurveType CurveType { get; set; }

        public Quantity StartTime { get; set; }


        /// <summary>
        /// A plain number with no unit, which defaults to 1.0 rather than zero.
        /// </summary>
        public double Factor { get; set; } = 1.0;
    }
}
