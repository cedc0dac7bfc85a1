/*
 * Redistributes linearly varying loads on a surface edge onto the smaller mesh edges that lie
 * along it. For each source load, the edge collector returns the mesh edges that belong to the
 * source edge. The load's start and end distances are measured on an axis running from the source
 * edge's Node1 to its Node2. Each mesh edge that overlaps the loaded span by at least the
 * tolerance gets a new edge load. That load's distances are re-measured along the mesh edge, and
 * its end magnitudes are read off the same straight-line variation as the source.
 */
using System;
using Bentley.GeometryNET;
using Bentley.LorneRia.Resources;
using Bentley.LorneRia.Services;
using Bentley.LorneRia.Services.Geometry;
using Bentley.Structural.Geometry;
using Bentley.LorneRia.Services.ModelData;
using Bentley.Structural.Units;

namespace Bentley.LorneRia.Meshing
{
    public class SurfaceEdgeDistributedLoadTransferrer : Services.IServiceProvider
    {
        static Guid m_guid = new Guid("FD8D5967-4F72-4AEA-86F2-DB30F3AFB06D");
        private readonly SurfaceEdgesCollector m_surfaceEdgesCollector;
        private readonly double m_tolerance;

        public Guid Guid => m_guid;

        public string Name => Resources.Meshing.TEXT_SurfaceEdgeDistributedLoadPropertiesTransferrer;

        public Type TargetType => typeof(SurfaceEdgeDistributedLoadData);

        public SurfaceEdgeDistributedLoadTransferrer(SurfaceEdgesCollector surfaceEdgesCollector, double tolerance)
        {
            m_surfaceEdgesCollector = surfaceEdgesCollector;
            m_tolerance = tolerance;
        }

        public void Run(SurfaceEdgeDistributedLoadData data)
        {
            foreach (var load in data.SourceLoadGroup)
            {
                // The cast throws InvalidCastException if a load in the group is not a
                // SurfaceEdgeDistributedLoad.
                var surfaceEdgeLoad = (SurfaceEdgeDistributedLoad)load;
                var sourceEdge = new SurfaceEdge(surfaceEdgeLoad.Node1, surfaceEdgeLoad.Node2, surfaceEdgeLoad.Surface);
                // Rebuilds the source edge from the load's nodes and surface, so the collector can
                // look up the mesh edges that subdivide it.
                var edgeLoads = m_surfaceEdgesCollector.SurfaceEdges(sourceEdge);
                Func<SurfaceEdge, DSegment3d> segmentLine = edge => new DSegment3d(edge.Node1.Point3D, edge.Node2.Point3D);

                // The axis built from the source edge's own nodes makes Distance1 and Distance2
                // measured from Node1, in line with how the source load is defined.
                TransferTools.InterpolateDistributedElement(
                    edgeLoads,
                    segmentLine,
                    OrthogonalAxis.FromLine(surfaceEdgeLoad.Node1.Point3D, surfaceEdgeLoad.Node2.Point3D),
                    m_tolerance,
                    surfaceEdgeLoad.Distance1.ToDouble(),
                    surfaceEdgeLoad.Distance2.ToDouble(),
                    surfaceEdgeLoad.Magnitude1.ToDouble(),
                    surfaceEdgeLoad.Magnitude2.ToDouble(),
                    (distance1, distance2, magnitude1, magnitude2, edge) =>
                    {
                        var edgeLoad = data.TargetLoadGroup.Add();
                        edgeLoad.Distance1 = Quantity.FromL(distance1, GlobalUnitSystem.Length.Unit);
                        edgeLoad.Distance2 = Quantity.FromL(distance2, GlobalUnitSystem.Length.Unit);
                        // End magnitudes differ along the edge, so both are kept as force per
                        // length at the clipped ends.
                        edgeLoad.Magnitude1 = Quantity.FromF_PER_L(magnitude1, GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
                        edgeLoad.Magnitude2 = Quantity.FromF_PER_L(magnitude2, GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
                        edgeLoad.Direction = surfaceEdgeLoad.Direction;
                        edgeLoad.Node1 = edge.Node1;
                        edgeLoad.Node2 = edge.Node2;
                        // Each piece is attached to the mesh edge's nodes and surface, not to the
                        // source edge.
                        edgeLoad.Surface = edge.Surface;
                    });
            }
        }
    }
}
