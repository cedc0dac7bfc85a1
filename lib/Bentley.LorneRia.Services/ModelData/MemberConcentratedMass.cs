/*
 * Holds a point mass on a member as three separate components, X, Y and Z, at one distance.
 * MemberConcentratedMasses finds it by its Member.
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
    /// Masses at a distance from the start of a member.
    /// </summary>
    public partial class MemberConcentratedMass : ObjectItem
    {
        /// <summary>
        /// All four quantities start as typed zeros, so a new mass has zero components at distance
        /// zero, the start of the member, until they are set.
        /// </summary>
        public MemberConcentratedMass()
        {
            DistanceForConcentratedMass = QuantityExtensions.Zero(DataType.Length);
            ConcentratedMassX = QuantityExtensions.Zero(DataType.Mass);
            ConcentratedMassY = QuantityExtensions.Zero(DataType.Mass);
            ConcentratedMassZ = QuantityExtensions.Zero(DataType.Mass);
        }

        public Member Member { get; set; }

        public Quantity DistanceForConcentratedMass { get; set; }

        public Quantity ConcentratedMassX { get; set; }

        public Quantity ConcentratedMassY { get; set; }

        public Quantity ConcentratedMassZ { get; set; }
    }
}
