/*
 * Splits each physical edge support of a surface into supports on the mesh edges that lie along
 * it. For each source edge, Run gets the matching mesh edges from the edges collector. It adds one
 * target support per mesh edge, copying properties through AssignProperties with a division count
 * scaled to that piece's length. It then deletes the source support from the stored collection.
 */
using Bentley.LorneRia.Data;
using Bentley.LorneRia.Services;
using Bentley.LorneRia.Services.ModelData;
using System;
using Resources = Bentley.LorneRia.Resources;

namespace Bentley.LorneRia.Meshing
{
    /// <summary>
    /// The implementation of <see cref="SurfacePhysicalEdgeSupportTransferrer"/> for copying surface edge supports in one model to another model
    /// </summary>
    public class SurfacePhysicalEdgeSupportTransferrer : Services.IServiceProvider
    {
        #region Methods

        /// <summary>
        /// Assign the support definition with the support source properties
        /// </summary>
        private void AssignProperties<O>(LinearSupport<O> support, LinearSupport<O> target, int divisions)
            where O : ObjectItem
        {
            target.Divisions = divisions;
            target.Direction = support.Direction;
            target.DynamicSpringDampingCoeffX = support.DynamicSpringDampingCoeffX;
            target.DynamicSpringDampingCoeffY = support.DynamicSpringDampingCoeffY;
            target.DynamicSpringDampingCoeffZ = support.DynamicSpringDampingCoeffZ;
            // KX, KY and KZ are OR-combined into target instead of overwritten, so anything target
            // already has set stays set.
            target.KX |= support.KX;
            target.KY |= support.KY;
            target.KZ |= support.KZ;
            target.RotationRestraintX = support.RotationRestraintX;
            target.RotationRestraintY = support.RotationRestraintY;
            target.RotationRestraintZ = support.RotationRestraintZ;
            // Spring values are added to what target already holds, so calling this twice on one
            // target doubles them.
            target.RotationSpringX += support.RotationSpringX;
            target.RotationSpringY += support.RotationSpringY;
            target.RotationSpringZ += support.RotationSpringZ;
            target.TranslationRestraintX = support.TranslationRestraintX;
            target.TranslationRestraintY = support.TranslationRestraintY;
            target.TranslationRestraintZ = support.TranslationRestraintZ;
            target.TranslationSpringX += support.TranslationSpringX;
            target.TranslationSpringY += support.TranslationSpringY;
            target.TranslationSpringZ += support.TranslationSpringZ;
        }

        #endregion
        #region Constructors

        /// <summary>
        /// Creates a new <see cref="SurfacePhysicalEdgeSupportTransferrer"/>
        /// </summary>
        public SurfacePhysicalEdgeSupportTransferrer(
            SurfaceEdgeSupports surfaceEdgeSupports,
            SurfaceEdgesCollector surfaceEdgesCollector)
        {
            m_surfaceEdgeSupports = surfaceEdgeSupports;
            m_surfaceEdgesCollector = surfaceEdgesCollector;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Runs the transfer of physical surface edge support from source model to target model
        /// </summary>
        public void Run(SurfaceEdgeSupportData data)
        {
            foreach (var edgeSupport in data.SourceEdgeSupports)
            {
                var surfaceEdge = new SurfaceEdge(edgeSupport.Node1, edgeSupport.Node2, edgeSupport.Surface);
                // The collector returns the mesh edges that match this source edge; if it returns
                // none, nothing is added, but the source support is still deleted.
                var surfaceEdges = m_surfaceEdgesCollector.SurfaceEdges(surfaceEdge);
                var edgeLength = (surfaceEdge.Node2.Point3D - surfaceEdge.Node1.Point3D).Magnitude;
                // Zero or negative Divisions makes the whole source edge a single division length.
                var divisionLength = edgeSupport.Properties.Divisions > 0 ? edgeLength / edgeSupport.Properties.Divisions : edgeLength;
                foreach (var edge in surfaceEdges)
                {
                    // For example, a source edge of length 10 with Divisions 4 gives a division
                    // length of 2.5, so a mesh edge of length 3 gets ceil(1.2) = 2 and one of
                    // length 2.5 gets 1; with Divisions 0, the same 3-long piece gets ceil(0.3) =
                    // 1.
                    var divisions = (int)Math.Ceiling((edge.Node2.Point3D - edge.Node1.Point3D).Magnitude / divisionLength);
                    var targetEdge = data.TargetEdgeSupports.Add();
                    // The source Properties are read here for every piece, which is why the source
                    // support is deleted only after this loop.
                    AssignProperties(edgeSupport.Properties, targetEdge.Properties, divisions);
                    targetEdge.Node1 = edge.Node1;
                    targetEdge.Node2 = edge.Node2;
                    targetEdge.Surface = edge.Surface;
                }
                // Each source support is removed from m_surfaceEdgeSupports once all of its pieces
                // have been created.
                m_surfaceEdgeSupports.Delete(edgeSupport);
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

        private static Guid m_guid = new Guid("624B281B-2040-4303-A840-C57F0C0F28AA");
        /// <summary>
        /// The name of the service.
        /// </summary>
        public string Name
        {
            get { return Resources.Meshing.TEXT_PhysicalSurfaceEdgeSupportPropertiesTransferrer; }
        }

        /// <summary>
        /// Gets target data type. This property is required for data copy transfer
        /// </summary>
        public Type TargetType
        {
            get { return typeof(SurfaceEdgeSupportData); }
        }

        #endregion

        #region Fields

        private readonly SurfaceEdgeSupports m_surfaceEdgeSupports;
        private readonly SurfaceEdgesCollector m_surfaceEdgesCollector;

        #endregion
    }
}
