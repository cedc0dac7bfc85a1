/*
 * Moves distributed masses from an original member onto the segments that replace it. Each mass's
 * start and end distances become world points through the member's local axis. Every segment is
 * then offered to TransferTools.InterpolateDistributed along with the start and end intensities in
 * X, Y and Z. Unlike the concentrated transfer there is no break, so one source mass can yield a
 * target mass on each segment the helper accepts, each with its own distances and intensities. The
 * helper works in plain doubles, and its results are rewrapped as Quantity values in the global
 * units.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.LorneRia.Services;
using Bentley.LorneRia.Services.ModelData;
using Bentley.LorneRia.Resources;
using Bentley.LorneRia.Services.Geometry;
using Bentley.Structural.Units;

namespace Bentley.LorneRia.Meshing
{
    /// <summary>
    /// Serves to transfer member distributed mass data
    /// </summary>
    public class MemberDistributedMassTransferrer : Services.IServiceProvider
    {
        private static Guid m_guid = new Guid("3FFE491E-9456-4E4E-BCB0-DCE02D004FE1");

        /// <summary>
        /// Lookup keyed by member that gives the axis for turning distances into world points.
        /// </summary>
        private readonly MemberLocalAxis m_memberLocalAxis;
        /// <summary>
        /// Passed unchanged to InterpolateDistributed for every segment.
        /// </summary>
        private readonly double m_tolerance;

        /// <summary>
        /// Initializes a new instance of the <see cref="MemberDistributedMassTransferrer"/> class.
        /// </summary>
        /// <param name="memberLocalAxis">The member local axis.</param>
        /// <param name="tolerance">The tolerance.</param>
        public MemberDistributedMassTransferrer(MemberLocalAxis memberLocalAxis, double tolerance)
        {
            m_memberLocalAxis = memberLocalAxis;
            m_tolerance = tolerance;
        }

        /// <summary>
        /// Transfers member distributed mass data from model to another
        /// </summary>
        /// <param name="data"></param>
        public void Run(MemberDistributedMassData data)
        {
            foreach (MemberDistributedMass sourceMass in data.SourceMasses)
            {
                // Looked up again for each mass even though data.Member does not change inside the
                // loop.
                var axis = m_memberLocalAxis[data.Member];
                // Both ends are local points on X at the stored distances with Y zero, so 1.0 to
                // 3.0 becomes LocalToWorld of (1, 0) and (3, 0).
                var sourceStartWorldPoint = axis.LocalToWorld(GeometryNET.DPoint3d.FromXY(sourceMass.StartDistanceForDistributedMass.ToDouble(), 0.0));
                var sourceEndWorldPoint = axis.LocalToWorld(GeometryNET.DPoint3d.FromXY(sourceMass.EndDistanceForDistributedMass.ToDouble(), 0.0));

                foreach (Member member in data.Segments)
                {
                    double start, end;
                    IReadOnlyList<double> targetMassStart;
                    IReadOnlyList<double> targetMassEnd;
                    // Intensities go in as three-element arrays in X, Y, Z order. The returned
                    // lists are read back at indices 0, 1 and 2 in that same order, so the two
                    // orders must stay matched.
                    if (TransferTools.InterpolateDistributed(sourceStartWorldPoint, sourceEndWorldPoint, new GeometryNET.DSegment3d(member.InitialPoint, member.FinalPoint), m_tolerance,
                        new[] { sourceMass.DistributedMassX1.ToDouble(), sourceMass.DistributedMassY1.ToDouble(), sourceMass.DistributedMassZ1.ToDouble() },
                        new[] { sourceMass.DistributedMassX2.ToDouble(), sourceMass.DistributedMassY2.ToDouble(), sourceMass.DistributedMassZ2.ToDouble() },
                        out start, out end, out targetMassStart, out targetMassEnd))
                    {
                        var targetMass = data.TargetMasses.Add();
                        // start and end come back as plain numbers and are wrapped as lengths in
                        // the global length unit.
                        targetMass.StartDistanceForDistributedMass = Quantity.FromL(start, GlobalUnitSystem.Length.Unit);
                        targetMass.EndDistanceForDistributedMass = Quantity.FromL(end, GlobalUnitSystem.Length.Unit);
                        targetMass.Member = member;
                        // Each returned intensity is wrapped as mass per length in the global mass
                        // and length units. Index 0, 1 and 2 map to X, Y and Z at the start, and
                        // the end list follows the same pattern.
                        targetMass.DistributedMassX1 = Quantity.FromM_PER_L(targetMassStart[0], GlobalUnitSystem.Mass.Unit, GlobalUnitSystem.Length.Unit);
                        targetMass.DistributedMassY1 = Quantity.FromM_PER_L(targetMassStart[1], GlobalUnitSystem.Mass.Unit, GlobalUnitSystem.Length.Unit);
                        targetMass.DistributedMassZ1 = Quantity.FromM_PER_L(targetMassStart[2], GlobalUnitSystem.Mass.Unit, GlobalUnitSystem.Length.Unit);
                        targetMass.DistributedMassX2 = Quantity.FromM_PER_L(targetMassEnd[0], GlobalUnitSystem.Mass.Unit, GlobalUnitSystem.Length.Unit);
                        targetMass.DistributedMassY2 = Quantity.FromM_PER_L(targetMassEnd[1], GlobalUnitSystem.Mass.Unit, GlobalUnitSystem.Length.Unit);
                        targetMass.DistributedMassZ2 = Quantity.FromM_PER_L(targetMassEnd[2], GlobalUnitSystem.Mass.Unit, GlobalUnitSystem.Length.Unit);
                    }
                }
            }
        }

        public Guid Guid => m_guid;

        public string Name => Resources.Meshing.TEXT_MemberDistributedMassPropertiesTransferrer;

        public Type TargetType => typeof(MemberDistributedMassData);
    }
}
