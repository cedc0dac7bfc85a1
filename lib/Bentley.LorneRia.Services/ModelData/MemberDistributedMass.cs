/*
 * Holds masses per length over a stretch of a member, given as two sets of X, Y and Z components
 * suffixed 1 and 2. MemberDistributedMasses finds it by its Member.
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
    /// Masses per length between two distances along a member.
    /// </summary>
    public partial class MemberDistributedMass : ObjectItem
    {
        /// <summary>
        /// The constructor zeroes both distances and all six components, typed as Length and
        /// DistributedMass. A new mass therefore spans from 0 to 0 and covers no length of the
        /// member until its distances are set.
        /// </summary>
        public MemberDistributedMass()
        {
            StartDistanceForDistributedMass = QuantityExtensions.Zero(DataType.Length);
            EndDistanceForDistributedMass = QuantityExtensions.Zero(DataType.Length);
            DistributedMassX1 = QuantityExtensions.Zero(DataType.DistributedMass);
            DistributedMassY1 = QuantityExtensions.Zero(DataType.DistributedMass);
            DistributedMassZ1 = QuantityExtensions.Zero(DataType.DistributedMass);
            DistributedMassX2 = QuantityExtensions.Zero(DataType.DistributedMass);
            DistributedMassY2 = QuantityExtensions.Zero(DataType.DistributedMass);
            DistributedMassZ2 = QuantityExtensions.Zero(DataType.DistributedMass);
        }

        /// <summary>
        /// Member starts null; the constructor sets only the quantities.
        /// </summary>
        public Member Member { get; set; }

        public Quantity StartDistanceForDistributedMass { get; set; }

        public Quantity EndDistanceForDistributedMass { get; set; }

        public Quantity DistributedMassX1 { get; set; }

        public Quantity DistributedMassY1 { get; set; }

        public Quantity DistributedMassZ1 { get; set; }

        public Quantity DistributedMassX2 { get; set; }

        public Quantity DistributedMassY2 { get; set; }

        public Quantity DistributedMassZ2 { get; set; }
    }
}
