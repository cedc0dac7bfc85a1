/*
 * Holds a moment per length between Distance1 and Distance2 along a member, in the direction its
 * LoadDirection names. MemberDistributedMoments finds it by its Member.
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
    /// A moment per length between two distances along a member.
    /// </summary>
    public partial class MemberDistributedMoment : ObjectItem
    {
        /// <summary>
        /// Both distances and the magnitude start as typed zeros, so a new load spans 0 to 0 with a
        /// zero DistributedMoment.
        /// </summary>
        public MemberDistributedMoment()
        {
            Distance1 = QuantityExtensions.Zero(DataType.Length);
            Distance2 = QuantityExtensions.Zero(DataType.Length);
            Magnitude = QuantityExtensions.Zero(DataType.DistributedMoment);
        }

        public Member Member { get; set; }

        public LoadDirection Direction { get; set; }

        public Quantity Distance1 { get; set; }

        public Quantity Distance2 { get; set; }

        public Quantity Magnitude { get; set; }

        public CommentData Comments { get; set; }
    }
}
