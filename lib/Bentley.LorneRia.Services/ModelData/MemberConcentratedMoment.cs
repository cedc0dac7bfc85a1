/*
 * Holds one concentrated moment on a member, in the direction its LoadDirection names.
 * MemberConcentratedMoments finds it by its Member.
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
    /// A moment at a distance from the start of a member.
    /// </summary>
    public partial class MemberConcentratedMoment : ObjectItem
    {
        /// <summary>
        /// Distance and Magnitude start as typed zeros of Length and Moment, so a new moment is a
        /// zero moment at the member start.
        /// </summary>
        public MemberConcentratedMoment()
        {
            Distance = QuantityExtensions.Zero(DataType.Length);
            Magnitude = QuantityExtensions.Zero(DataType.Moment);
        }

        public Member Member { get; set; }

        public LoadDirection Direction { get; set; }

        public Quantity Distance { get; set; }

        public Quantity Magnitude { get; set; }

        public CommentData Comments { get; set; }
    }
}
