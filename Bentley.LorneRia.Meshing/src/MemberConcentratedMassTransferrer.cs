/*
 * Moves concentrated masses from an original member onto the segments that replace it. Each mass's
 * distance along the member becomes a world point through the member's local axis. The segments
 * are then tried in order, and the mass is copied onto the first one that
 * TransferTools.InterpolateConcentrated accepts, using the distance it reports. A mass that no
 * segment accepts is dropped.
 */
using System;
using System.Linq;
using Bentley.LorneRia.Resources;
using Bentley.LorneRia.Services;
using Bentley.LorneRia.Services.ModelData;
using Bentley.LorneRia.Services.Geometry;
using Bentley.Structural.Units;

namespace Bentley.LorneRia.Meshing
{
    /// <summary>
    /// Serves to transfer member concentrated mass data
    /// </summary>
    public class MemberConcentratedMassTransferrer : Services.IServiceProvider
    {
        private static Guid m_guid = new Guid("16E87119-6211-4FEC-BFA7-76AC6ADE9AFC");

        /// <summary>
        /// Lookup keyed by member that yields the axis used to turn a distance along the member
        /// into a world point.
        /// </summary>
        private readonly MemberLocalAxis m_memberLocalAxis;

        /// <summary>
        /// Initializes a new instance of the <see cref="MemberConcentratedMassTransferrer"/> class.
        /// </summary>
        /// <param name="memberLocalAxis">The member local axis.</param>
        public MemberConcentratedMassTransferrer(MemberLocalAxis memberLocalAxis)
        {
            m_memberLocalAxis = memberLocalAxis;
        }

        /// <summary>
        /// Transfers member concentrated mass data from one model to another
        /// </summary>
        /// <param name="data"></param>
        public void Run(MemberConcentratedMassData data)
        {
            foreach (MemberConcentratedMass sourceMass in data.SourceMasses)
            {
                // The axis is looked up once per mass, although data.Member stays the same for the
                // whole loop.
                var localAxis = m_memberLocalAxis[data.Member];
                // The distance is placed on local X with Y zero, so a mass at 2.5 becomes
                // LocalToWorld of (2.5, 0).
                var sourceConcentratedWorldPoint = localAxis.LocalToWorld(GeometryNET.DPoint3d.FromXY(sourceMass.DistanceForConcentratedMass.ToDouble(), 0.0));
                foreach (Member member in data.Segments)
                {
                    Quantity dist;
                    // On success, dist is the position on this segment and replaces the source
                    // distance. The mass components are copied unchanged.
                    if (TransferTools.InterpolateConcentrated(sourceConcentratedWorldPoint, new GeometryNET.DSegment3d(member.InitialPoint, member.FinalPoint), out dist))
                    {
                        var targetMass = data.TargetMasses.Add();
                        targetMass.DistanceForConcentratedMass = dist;
                        targetMass.ConcentratedMassX = sourceMass.ConcentratedMassX;
                        targetMass.ConcentratedMassY = sourceMass.ConcentratedMassY;
                        targetMass.ConcentratedMassZ = sourceMass.ConcentratedMassZ;
                        targetMass.Member = member;
                        // Stopping at the first match keeps a point on a shared segment end from
                        // being copied twice.
                        break;
                    }
                }
            }
        }

        public Guid Guid => m_guid;

        public string Name => Resources.Meshing.TEXT_MemberConcentratedMassPropertiesTransferrer;

        public Type TargetType => typeof(MemberConcentratedMassData);
    }
}
