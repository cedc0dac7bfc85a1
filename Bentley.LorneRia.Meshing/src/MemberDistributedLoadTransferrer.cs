/*
 * Transfers distributed member loads from an original member onto the segments it has been split
 * into. Run walks each source load and passes its start and end distances and magnitudes to
 * TransferTools.InterpolateDistributedElement as plain doubles, together with the member's local
 * axis and the tolerance. That helper calls back for each piece it produces. The callback adds a
 * new target load holding the piece's values, converted back into global length and
 * force-per-length units.
 */
using Bentley.GeometryNET;
using Bentley.LorneRia.Resources;
using Bentley.LorneRia.Services;
using Bentley.LorneRia.Services.Geometry;
using Bentley.LorneRia.Services.ModelData;
using Bentley.Structural.Units;

using System;

namespace Bentley.LorneRia.Meshing
{
    public class MemberDistributedLoadTransferrer : Services.IServiceProvider
    {
        private readonly MemberLocalAxis m_memberLocalAxis;
        private readonly double m_tolerance;

        /// <summary>
        /// The local axis lookup is indexed by the parent member in Run, and the tolerance is
        /// passed unchanged to the interpolation helper.
        /// </summary>
        public MemberDistributedLoadTransferrer(MemberLocalAxis memberLocalAxis, double tolerance)
        {
            m_memberLocalAxis = memberLocalAxis;
            m_tolerance = tolerance;
        }

        #region IServiceProvider Implementation:
        public Guid Guid => m_guid;

        public string Name => Resources.Meshing.TEXT_MemberDistributedLoadPropertiesTransferrer;

        public Type TargetType => typeof(MemberDistributedLoadData);

        public virtual void Run(MemberDistributedLoadData data)
        {
            foreach (MemberDistributedLoad sourceLoad in data.SourceLoads)
            {
                TransferTools.InterpolateDistributedElement(
                    data.Segments,
                    (Member segment) =>
                    {
                        return new DSegment3d(segment.InitialPoint, segment.FinalPoint);
                    },
                    m_memberLocalAxis[data.Member],
                    m_tolerance,
                    sourceLoad.Distance1.ToDouble(),
                    sourceLoad.Distance2.ToDouble(),
                    sourceLoad.Magnitude1.ToDouble(),
                    sourceLoad.Magnitude2.ToDouble(),
                    (distance1, distance2, magnitude1, magnitude2, segment) =>
                    {
                        MemberDistributedLoad load = data.TargetLoads.Add();
                        load.Distance1 = Quantity.FromL(distance1, GlobalUnitSystem.Length.Unit);
                        load.Distance2 = Quantity.FromL(distance2, GlobalUnitSystem.Length.Unit);
                        load.Magnitude1 = Quantity.FromF_PER_L(magnitude1, GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
                        load.Magnitude2 = Quantity.FromF_PER_L(magnitude2, GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
                        // Direction is copied from the source load, because only distances and
                        // magnitudes are recomputed for each segment.
                        load.Direction = sourceLoad.Direction;
                        load.Member = segment;
                    });
            }
        }

        private static readonly Guid m_guid = new Guid("4803CBD3-B01C-4CDC-BDA7-67E21BE8032D");
        #endregion
    }
}
