using System;
using System.Linq;
using Bentley.LorneRia.Resources;
using Bentley.LorneRia.Services;
using Bentley.LorneRia.Services.Geometry;
using Bentley.LorneRia.Services.ModelData;

namespace Bentley.LorneRia.Meshing
{
    /// <summary>
    /// Serves to transfer surface edge support data
    /// </summary>
    public class SurfaceOpeningEdgeSupportTransferrer : Services.IServiceProvider
    {
        static readonly Guid m_guid = new Guid("405E43C8-55DB-44A0-97C2-62E2B231A5E8");

        private readonly SurfaceEdgesCollector m_surfaceEdgesCollector;
        private readonly LineSupportTransfer m_supportTransfer;

        /// <summary>
        /// Initializes a new instance of the <see cref="SurfaceOpeningEdgeSupportTransferrer"/> class.
        /// </summary>
        /// <param name="surfaceEdgesCollector">The surface edges collector.</param>
        /// <param name="supprtTransfer">The line support transfer.</param>
        public SurfaceOpeningEdgeSupportTransferrer(SurfaceEdgesCollector surfaceEdgesCollector, LineSupportTransfer supprtTransfer)
        {
            m_surfaceEdgesCollector = surfaceEdgesCollector;
            m_supportTransfer = supprtTransfer;
        }

        /// <summary>
        /// Transfers surface edge support data from one model to another
        /// </summary>
        /// <param name="data"></param>
        public void Run(SurfaceOpeningEdgeSupportData data)
        {
            // Only edge supports attached to this opening are processed. Supports on other
            // openings or outer edges are left to other runs.
            foreach (var sourceEdge in data.SourceEdgeSupport.OpeningEdgeSupportsAttachedTo(data.Opening))
            {
                // The source edge is rebuilt as a SurfaceEdge on the opening's surface, so the
                // collector can return the meshed edges that lie along it.
                var sourceSurfaceEdge = new SurfaceEdge(sourceEdge.Node1, sourceEdge.Node2, sourceEdge.Opening.Surface);
                foreach (var surfaceEdge in m_surfaceEdgesCollector.SurfaceEdges(sourceSurfaceEdge))
                {
                    // Half the meshed edge length is the tolerance for each end node. A node
                    // shared by two neighbouring edges is assigned once for each edge, each time
                    // with that edge's tolerance.
                    var tolerance = 0.5 * (surfaceEdge.Node2.Point3D - surfaceEdge.Node1.Point3D).Magnitude;
                    m_supportTransfer.AssignSupport(sourceEdge.Properties, surfaceEdge.Node1, tolerance);
                    m_supportTransfer.AssignSupport(sourceEdge.Properties, surfaceEdge.Node2, tolerance);
                }
            }
        }

        /// <summary>
        /// <see cref="IServiceProvider.Guid"/>
        /// </summary>
        public Guid Guid => m_guid;

        /// <summary>
        /// <see cref="IServiceProvider.Name"/>
        /// </summary>
        public string Name => Resources.Meshing.TEXT_SurfaceOpeningEdgeSupportPropertiesTransferrer;

        /// <summary>
        /// <see cref="IServiceProvider.TargetType"/>
        /// </summary>
        public Type TargetType => typeof(SurfaceOpeningEdgeSupportData);
    }
}
