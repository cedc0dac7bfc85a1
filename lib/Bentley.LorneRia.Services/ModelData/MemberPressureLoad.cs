/*
 * Holds one pressure load on a member: the member, its direction, the two distances that bound it
 * along the member, and the pressure itself.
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
    /// A pressure on the width of a member between two distances along it.
    /// </summary>
    public partial class MemberPressureLoad : ObjectItem
    {
        /// <summary>
        /// Both distances start as zero lengths and the magnitude as a zero pressure, so each value
        /// carries its own data type from the start.
        /// </summary>
        public MemberPressureLoad()
        {
            Distance1 = QuantityExtensions.Zero(DataType.Length);
            Distance2 = QuantityExtensions.Zero(DataType.Length);
            Magnitude = QuantityExtensions.Zero(DataType.Pressure);
        }

        public Member Member { get; set; }

        public LoadDirection Direction { get; set; }

        public Quantity Distance1 { get; set; }

        public Quantity Distance2 { get; set; }

        public Quantity Magnitude { get; set; }
    }
}
