/*
 * Moves concentrated moments on a member onto its mesh segments, in the same way as the
 * concentrated load transfer. Each moment's distance becomes a world point on the member axis. The
 * moment is copied onto the first segment whose span contains that point, with the distance
 * re-measured along that segment. Moments that fall outside every segment produce no target
 * moment.
 */
using System;
using Bentley.GeometryNET;
using Bentley.LorneRia.Resources;
using Bentley.LorneRia.Services;
using Bentley.LorneRia.Services.ModelData;
using Bentley.Structural.Units;

namespace Bentley.LorneRia.Meshing
{
    public class MemberConcentratedMomentTransferrer : Services.IServiceProvider
    {
        static Guid m_guid = new Guid("0C1726B9-6180-4216-94BE-82228BE65C8A");

        private readonly MemberLocalAxis m_memberLocalAxis;

        public Guid Guid => m_guid;

        public string Name => Resources.Meshing.TEXT_MemberConcentratedMomentTransferrer;

        public Type TargetType => typeof(MemberConcentratedMomentData);

        public MemberConcentratedMomentTransferrer(MemberLocalAxis memberLocalAxis)
        {
            m_memberLocalAxis = memberLocalAxis;
        }

        public void Run(MemberConcentratedMomentData data)
        {
            foreach (var sourceMoment in data.SourceLoadGroup)
            {
                // Maps the member-local distance to a world point so it can be compared with
                // segment geometry in world space.
                var point = m_memberLocalAxis[data.Member].LocalToWorld(DPoint3d.FromXY(sourceMoment.Distance.ToDouble(), 0));
                foreach (var segment in data.Segments)
                {
                    // InterpolateConcentrated fails when the point lies before the segment start
                    // or past its end, so the search moves on to the next segment.
                    if (TransferTools.InterpolateConcentrated(point, new DSegment3d(segment.InitialPoint, segment.FinalPoint), out var distance))
                    {
                        var targetMoment = data.TargetLoadGroup.Add();
                        targetMoment.Distance = distance;
                        targetMoment.Direction = sourceMoment.Direction;
                        targetMoment.Magnitude = sourceMoment.Magnitude;
                        targetMoment.Member = segment;
                        // Stops after the first match so a moment at a shared segment end is not
                        // applied twice.
                        break;
                    }
                }
            }
        }
    }
}
