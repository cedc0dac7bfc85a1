/*
 * Transfers each surface edge support onto the nodes of the mesh edges that subdivide that edge.
 * Every mesh edge hands half its length to each of its two end nodes as tributary length. The
 * shared LineSupportTransfer then skips nodes supported in the source model and otherwise sets or
 * merges the support.
 */
using System;
using Bentley.LorneRia.Resources;
using Bentley.LorneRia.Services;
using Bentley.LorneRia.Services.ModelData;

namespace Bentley.LorneRia.Meshing
{
    public class SurfaceEdgeSupportTransferrer : Services.IServiceProvider
    {
        static Guid m_guid = new Guid("8B547B99-B9F1-4F90-88D9-A0D7B772BFDA");

        private readonly SurfaceEdgesCollector m_surfaceEdgesCollector;
        private readonly LineSupportTransfer m_supportTransfer;

        public Guid Guid => m_guid;

        public string Name => Resources.Meshing.TEXT_SurfaceEdgeSupportPropertiesTransferrer;

        public Type TargetType => typeof(SurfaceEdgeSupportData);

        public SurfaceEdgeSupportTransferrer(SurfaceEdgesCollector surfaceEdgesCollector, LineSupportTransfer supprtTransfer)
        {
            m_surfaceEdgesCollector = surfaceEdgesCollector;
            m_supportTransfer = supprtTransfer;
        }  

        public void Run(SurfaceEdgeSupportData data)
        {
            foreach (var supportLoad in data.SourceEdgeSupports)
            {
                var sourceEdge = new SurfaceEdge(supportLoad.Node1, supportLoad.Node2, supportLoad.Surface);
                foreach (var segmentEdge in m_surfaceEdgesCollector.SurfaceEdges(sourceEdge))
                {
                    // Half the mesh edge length goes to each end, so a 2.0-long edge gives each
                    // node 1.0; an interior node shared by two edges is reached twice and collects
                    // both halves.
                    var edgeLength = 0.5 * (segmentEdge.Node2.Point3D - segmentEdge.Node1.Point3D).Magnitude;
                    // Both ends go through the same LineSupportTransfer, so the second visit to a
                    // shared node merges rather than overwrites.
                    m_supportTransfer.AssignSupport(supportLoad.Properties, segmentEdge.Node1, edgeLength);
                    m_supportTransfer.AssignSupport(supportLoad.Properties, segmentEdge.Node2, edgeLength);
                }
            }
        }
    }
}
