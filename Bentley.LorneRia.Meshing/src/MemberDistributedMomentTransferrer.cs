/*
 * Splits each distributed moment on a member into pieces over the mesh segments that the member's
 * span overlaps. TransferTools.InterpolateDistributedElement clips the moment's start and end
 * distances to each segment. For every overlap longer than the tolerance, the callback adds a
 * target moment on that segment, with its distances measured from the segment start. Because the
 * same magnitude is passed for both ends, each piece carries the source's constant magnitude.
 */
using System;
using Bentley.GeometryNET;
using Bentley.LorneRia.Resources;
using Bentley.LorneRia.Services;
using Bentley.LorneRia.Services.ModelData;
using Bentley.Structural.Units;

namespace Bentley.LorneRia.Meshing
{
    public class MemberDistributedMomentTransferrer : Services.IServiceProvider
    {
        static Guid m_guid = new Guid("BC7D2DB9-D152-4E04-9F50-08053BBBF147");
        private readonly MemberLocalAxis m_memberLocalAxis;
        /// <summary>
        /// A segment whose overlap with the moment's span is shorter than this length gets no
        /// piece.
        /// </summary>
        private readonly double m_tolerance;

        public Guid Guid => m_guid;

        public string Name => Resources.Meshing.TEXT_MemberDistributedMomentPropertiesTransferrer;

        public Type TargetType => typeof(MemberDistributedMomentData);

        public MemberDistributedMomentTransferrer(MemberLocalAxis memberLocalAxis, double tolerance)
        {
            m_memberLocalAxis = memberLocalAxis;
            m_tolerance = tolerance;
        }

        public void Run(MemberDistributedMomentData data)
        {
            foreach (var sourceMoment in data.SourceLoadGroup)
            {
                // Gives the world line of a segment from its initial and final points, for
                // clipping against the moment's span.
                Func<Member, DSegment3d> segmentLine = segment => new DSegment3d(segment.InitialPoint, segment.FinalPoint);
                // The member's local axis turns Distance1 and Distance2 into world points, and the
                // same magnitude goes in as both ends of the interpolation.
                TransferTools.InterpolateDistributedElement(
                    data.Segments,
                    segmentLine,
                    m_memberLocalAxis[data.Member],
                    m_tolerance,
                    sourceMoment.Distance1.ToDouble(),
                    sourceMoment.Distance2.ToDouble(),
                    sourceMoment.Magnitude.ToDouble(),
                    sourceMoment.Magnitude.ToDouble(),
                    (distance1, distance2, magnitude1, magnitude2, segment) =>
                    {
                        var targetMoment = data.TargetLoadGroup.Add();
                        // Distances and magnitude arrive as plain doubles and are wrapped back
                        // into quantities in the global length and force units.
                        targetMoment.Distance1 = Quantity.FromL(distance1, GlobalUnitSystem.Length.Unit);
                        targetMoment.Distance2 = Quantity.FromL(distance2, GlobalUnitSystem.Length.Unit);
                        // Only magnitude1 is stored because both interpolated ends are equal for a
                        // constant moment.
                        targetMoment.Magnitude = Quantity.FromF_L_PER_L(magnitude1, GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit, GlobalUnitSystem.Length.Unit);
                        targetMoment.Direction = sourceMoment.Direction;
                        targetMoment.Member = segment;
                    });
            }
        }
    }
}
