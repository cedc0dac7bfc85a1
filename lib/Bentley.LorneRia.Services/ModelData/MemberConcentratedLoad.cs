/*
 * Holds one concentrated force on a member. A LoadContainer keeps it in its
 * MemberConcentratedLoads, which finds it by its Member.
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
    /// A force at a distance from the start of a member.
    /// </summary>
    public partial class MemberConcentratedLoad : ObjectItem
    {
        /// <summary>
        /// The distances and the magnitude start as typed zeros, so a new load has valid Length and
        /// Force quantities rather than nulls. Source starts as Base, the enum's first value.
        /// </summary>
        public MemberConcentratedLoad()
        {
            Distance = QuantityExtensions.Zero(DataType.Length);
            TransversalDistance = QuantityExtensions.Zero(DataType.Length);
            Magnitude = QuantityExtensions.Zero(DataType.Force);
        }

        public Member Member { get; set; }

        public LoadDirection Direction { get; set; }

        public Quantity Distance { get; set; }

        public Quantity TransversalDistance { get; set; }

        public Quantity Magnitude { get; set; }

        public LoadSource Source { get; set; }

        public CommentData Comments { get; set; }
    }
}
