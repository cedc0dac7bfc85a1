using General.Core;
using Bentley.LorneRia.Services;
using Bentley.LorneRia.Services.Geometry;
using Bentley.Structural.Geometry;
using Bentley.LorneRia.Services.ModelData;
using Bentley.Structural.Units;
using System;
using Resources = Bentley.LorneRia.Resources;

namespace Bentley.LorneRia.Meshing
{
    /// <summary>
    /// The implementation of <see cref="SurfaceOpeningEdgeDistributedLoadTransferrer"/> for copying surface opening edge distributed load from ETABS to STAAD
    /// </summary>
    public class SurfaceOpeningEdgeDistributedLoadTransferrer : Services.IServiceProvider
    {
        #region Constructors
       
        /// <summary>
        /// Creates a new <see cref="SurfaceOpeningEdgeDistributedLoadTransferrer"/>
        /// </summary>
        public SurfaceOpeningEdgeDistributedLoadTransferrer( SurfaceEdgesCollector surfaceEdgesCollector, double tolerance )
        {
            m_surfaceEdgesCollector = surfaceEdgesCollector;
            m_tolerance = tolerance;
        }

        #endregion
        #region Methods

        /// <summary>
        /// Runs the transfer of distributed load imposed on the edges of the surface openings from source model to target model
        /// </summary>
        public void Run( SurfaceOpeningEdgeDistributedLoadData data )
        {
            foreach (var load in data.SourceLoadGroup)
            {
                // The cast throws if the group holds any other load type.
                var surfaceEdgeLoad = (SurfaceOpeningEdgeDistributedLoad)load;
                // The edge is built on the opening's surface, so the collector looks up the mesh
                // edges along this opening edge rather than along an outer edge.
                var modelEdge = new SurfaceEdge(surfaceEdgeLoad.Node1, surfaceEdgeLoad.Node2, surfaceEdgeLoad.Opening.Surface);
                var surfaceEdges = m_surfaceEdgesCollector.SurfaceEdges(modelEdge);
                // The load's span and end magnitudes go in as plain doubles, with an axis running
                // along the original edge. The callback then receives a distance and magnitude
                // pair together with the mesh edge it applies to.
                TransferTools.InterpolateDistributedElement(
                    surfaceEdges, 
                    edge => new GeometryNET.DSegment3d(edge.Node1.Point3D, edge.Node2.Point3D),
                    OrthogonalAxis.FromLine(surfaceEdgeLoad.Node1.Point3D, surfaceEdgeLoad.Node2.Point3D),
                    m_tolerance, surfaceEdgeLoad.Distance1.ToDouble(), surfaceEdgeLoad.Distance2.ToDouble(),
                    surfaceEdgeLoad.Magnitude1.ToDouble(), surfaceEdgeLoad.Magnitude2.ToDouble(),
                    (distance1, distance2, magnitude1, magnitude2, edge) =>
                    {
                        var modelEdgeLoad = data.TargetLoadGroup.Add();
                        // The callback values are plain doubles, so they are wrapped back into
                        // quantities in the global length and force units.
                        modelEdgeLoad.Distance1 = Quantity.FromL(distance1, GlobalUnitSystem.Length.Unit);
                        modelEdgeLoad.Distance2 = Quantity.FromL(distance2, GlobalUnitSystem.Length.Unit);
                        modelEdgeLoad.Magnitude1 = Quantity.FromF_PER_L(magnitude1, GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
                        modelEdgeLoad.Magnitude2 = Quantity.FromF_PER_L(magnitude2, GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
                        // Direction stays as in the source; only the span, magnitudes and nodes
                        // differ from one mesh edge to the next.
                        modelEdgeLoad.Direction = surfaceEdgeLoad.Direction;
                        modelEdgeLoad.Node1 = edge.Node1;
                        modelEdgeLoad.Node2 = edge.Node2;
                        modelEdgeLoad.Surface = edge.Surface;
                    });
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// The ID of the service
        /// </summary>
        public Guid Guid
        {
            get { return m_guid; }
        }

        private static Guid m_guid = new Guid( "69A3C912-D300-4D4C-B4AD-DBAA18F1F3EB" );

        /// <summary>
        /// The name of the service.
        /// </summary>
        public string Name
        {
            get { return Resources.Meshing.TEXT_SurfaceEdgeDistributedLoadPropertiesTransferrer; }
        }

        /// <summary>
        /// Gets target data type.
        /// </summary>
        /// <remarks> This property is required for data copy transfer </remarks>
        public Type TargetType
        {
            get { return typeof( SurfaceOpeningEdgeDistributedLoadData ); }
        }

        #endregion

        #region Fields

        private readonly SurfaceEdgesCollector m_surfaceEdgesCollector;
        private readonly double m_tolerance;

        #endregion
    }
}
