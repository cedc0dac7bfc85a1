/*
 * Moves point loads defined along a member onto the mesh segments that replace that member. Each
 * source load's distance is turned into a world point with the member's local axis. The first
 * segment in Segments whose span contains that point receives a copy of the load, with its
 * distance re-measured from that segment's start. A load that lands on no segment is dropped.
 */
using System;
using Bentley.GeometryNET;
using Bentley.LorneRia.Resources;
using Bentley.LorneRia.Services;
using Bentley.LorneRia.Services.ModelData;
using Bentley.Structural.Units;

namespace Bentley.LorneRia.Meshing
{
    public class MemberConcentratedLoadTransferrer : Services.IServiceProvider
    {
        static Guid m_guid = new Guid("CE8A68A2-FDA0-4C06-9E11-FEF43248BBAD");

        private readonly MemberLocalAxis m_memberLocalAxis;

        public Guid Guid => m_guid;

        public string Name => Resources.Meshing.TEXT_MemberConcentratedLoadPropertiesTransferrer;

        public Type TargetType => typeof(MemberConcentratedLoadData);

        public MemberConcentratedLoadTransferrer(MemberLocalAxis memberLocalAxis)
        {
            m_memberLocalAxis = memberLocalAxis;
        }

        public void Run(MemberConcentratedLoadData data)
        {
            foreach (var sourceLoad in data.SourceLoadGroup)
            {
                // The distance lies on the member's local x axis, so it maps to a world point on
                // the member line.
                var point = m_memberLocalAxis[data.Member].LocalToWorld(DPoint3d.FromXY(sourceLoad.Distance.ToDouble(), 0));
                foreach (var segment in data.Segments)
                {
                    // A point on a node shared by two segments fits both, and the break sends the
                    // load only to the first segment in Segments order.
                    if (TransferTools.InterpolateConcentrated(point, new DSegment3d(segment.InitialPoint, segment.FinalPoint), out var distance))
                    {
                        var targetLoad = data.TargetLoadGroup.Add();
                        targetLoad.Distance = distance;
                        // Only the along-member distance is recomputed; the transversal offset,
                        // direction and magnitude are copied as they are.
                        targetLoad.TransversalDistance = sourceLoad.TransversalDistance;
                        targetLoad.Direction = sourceLoad.Direction;
                        targetLoad.Magnitude = sourceLoad.Magnitude;
                        targetLoad.Member = segment;
                        break;
                    }
                }
            }
        }
    }
}
