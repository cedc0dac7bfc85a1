/*
 * Gives typed, static access to the Meshing string resources: each property looks up the resource
 * whose key matches its own name through one shared ResourceManager, created on first use, and the
 * Culture set by the caller. The ERROR_ texts serve as exception messages, three of which
 * MeshPolygon throws; the TEXT_ entries are read the same way.
 */
using System.Globalization;
using System.Resources;

namespace Bentley.LorneRia.Resources
{
    /// <summary>
    /// Strings of the Meshing group, looked up in Meshing.resx.
    /// </summary>
    public class Meshing
    {
        /// <summary>
        /// Created on the first read of ResourceManager and reused by every property afterwards.
        /// </summary>
        private static ResourceManager resourceMan;

        /// <summary>
        /// The internal constructor keeps other assemblies from creating instances; every member is
        /// static.
        /// </summary>
        internal Meshing()
        {
        }

        /// <summary>
        /// Builds the manager lazily; the base name must match the embedded resource's manifest
        /// name in this assembly, or lookups fail with MissingManifestResourceException.
        /// </summary>
        public static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("Bentley.LorneRia.Resources.Meshing", typeof(Meshing).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// When left null, ResourceManager.GetString uses the current UI culture; setting it
        /// changes the language of every property in this class at once.
        /// </summary>
        public static CultureInfo Culture { get; set; }

        /// <summary>
        /// Each property fetches its string on every read and returns null when its key is absent
        /// from the resource set.
        /// </summary>
        public static string ERROR_InvalidEndOffsetsForMember => ResourceManager.GetString("ERROR_InvalidEndOffsetsForMember", Culture);

        /// <summary>
        /// Message for the ArgumentException MeshPolygon throws when the element type is neither
        /// Quad nor Tri.
        /// </summary>
        public static string ERROR_InvalidMeshType => ResourceManager.GetString("ERROR_InvalidMeshType", Culture);

        /// <summary>
        /// Message for the ArgumentException MeshPolygon throws when a generator parameter is
        /// neither bool nor double.
        /// </summary>
        public static string ERROR_InvalidParameterType => ResourceManager.GetString("ERROR_InvalidParameterType", Culture);

        public static string ERROR_MergeNodeTolerance => ResourceManager.GetString("ERROR_MergeNodeTolerance", Culture);

        /// <summary>
        /// Message for the InvalidOperationException MeshPolygon throws when the generator reports
        /// a nonzero state.
        /// </summary>
        public static string ERROR_MeshingPolygon => ResourceManager.GetString("ERROR_MeshingPolygon", Culture);

        public static string ERROR_UnknownSurfaceMapping => ResourceManager.GetString("ERROR_UnknownSurfaceMapping", Culture);

        /// <summary>
        /// The TEXT_ entries from here on are looked up exactly like the ERROR_ ones; none of them
        /// is read by MeshPolygon.
        /// </summary>
        public static string TEXT_CollectingLineAndLineIntersections => ResourceManager.GetString("TEXT_CollectingLineAndLineIntersections", Culture);

        public static string TEXT_CollectingLineAndPolygonIntersections => ResourceManager.GetString("TEXT_CollectingLineAndPolygonIntersections", Culture);

        public static string TEXT_CollectingNodeAndLineIntersections => ResourceManager.GetString("TEXT_CollectingNodeAndLineIntersections", Culture);

        public static string TEXT_CollectingNodeAndPolygonIntersections => ResourceManager.GetString("TEXT_CollectingNodeAndPolygonIntersections", Culture);

        public static string TEXT_CollectingPolygonAndPolygonIntersections => ResourceManager.GetString("TEXT_CollectingPolygonAndPolygonIntersections", Culture);

        public static string TEXT_CollectingSecondaryLinearIntersections => ResourceManager.GetString("TEXT_CollectingSecondaryLinearIntersections", Culture);

        public static string TEXT_CreatingMeshModel => ResourceManager.GetString("TEXT_CreatingMeshModel", Culture);

        public static string TEXT_CreatingUniqueNodesHandler => ResourceManager.GetString("TEXT_CreatingUniqueNodesHandler", Culture);

        public static string TEXT_IntersectingModelElements => ResourceManager.GetString("TEXT_IntersectingModelElements", Culture);

        public static string TEXT_LoadCasePropertiesTransferrer => ResourceManager.GetString("TEXT_LoadCasePropertiesTransferrer", Culture);

        public static string TEXT_LoadCombinationPropertiesTransferrer => ResourceManager.GetString("TEXT_LoadCombinationPropertiesTransferrer", Culture);

        public static string TEXT_LoadGroupPropertiesTransferrer => ResourceManager.GetString("TEXT_LoadGroupPropertiesTransferrer", Culture);

        public static string TEXT_MemberConcentratedLoadPropertiesTransferrer => ResourceManager.GetString("TEXT_MemberConcentratedLoadPropertiesTransferrer", Culture);

        public static string TEXT_MemberConcentratedMassPropertiesTransferrer => ResourceManager.GetString("TEXT_MemberConcentratedMassPropertiesTransferrer", Culture);

        public static string TEXT_MemberConcentratedMomentTransferrer => ResourceManager.GetString("TEXT_MemberConcentratedMomentTransferrer", Culture);

        public static string TEXT_MemberDistributedLoadPropertiesTransferrer => ResourceManager.GetString("TEXT_MemberDistributedLoadPropertiesTransferrer", Culture);

        public static string TEXT_MemberDistributedMassPropertiesTransferrer => ResourceManager.GetString("TEXT_MemberDistributedMassPropertiesTransferrer", Culture);

        public static string TEXT_MemberDistributedMomentPropertiesTransferrer => ResourceManager.GetString("TEXT_MemberDistributedMomentPropertiesTransferrer", Culture);

        public static string TEXT_MemberPropertiesTransferrer => ResourceManager.GetString("TEXT_MemberPropertiesTransferrer", Culture);

        public static string TEXT_MeshingLinearElements => ResourceManager.GetString("TEXT_MeshingLinearElements", Culture);

        public static string TEXT_MeshingModel => ResourceManager.GetString("TEXT_MeshingModel", Culture);

        public static string TEXT_MeshingPolygonElements => ResourceManager.GetString("TEXT_MeshingPolygonElements", Culture);

        public static string TEXT_NodalEnforcedDisplacementPropertiesTransferrer => ResourceManager.GetString("TEXT_NodalEnforcedDisplacementPropertiesTransferrer", Culture);

        public static string TEXT_NodalLoadPropertiesTransferrer => ResourceManager.GetString("TEXT_NodalLoadPropertiesTransferrer", Culture);

        public static string TEXT_NodalMassPropertiesTransferrer => ResourceManager.GetString("TEXT_NodalMassPropertiesTransferrer", Culture);

        public static string TEXT_PhysicalSurfaceEdgeSupportPropertiesTransferrer => ResourceManager.GetString("TEXT_PhysicalSurfaceEdgeSupportPropertiesTransferrer", Culture);

        public static string TEXT_PurgingExtraPointIntersections => ResourceManager.GetString("TEXT_PurgingExtraPointIntersections", Culture);

        public static string TEXT_PurgingUnconnectedIntersections => ResourceManager.GetString("TEXT_PurgingUnconnectedIntersections", Culture);

        public static string TEXT_SurfaceConcentratedLoadPropertiesTransferrer => ResourceManager.GetString("TEXT_SurfaceConcentratedLoadPropertiesTransferrer", Culture);

        public static string TEXT_SurfaceConcentratedMassPropertiesTransferrer => ResourceManager.GetString("TEXT_SurfaceConcentratedMassPropertiesTransferrer", Culture);

        public static string TEXT_SurfaceEdgeDistributedLoadPropertiesTransferrer => ResourceManager.GetString("TEXT_SurfaceEdgeDistributedLoadPropertiesTransferrer", Culture);

        public static string TEXT_SurfaceEdgeSupportPropertiesTransferrer => ResourceManager.GetString("TEXT_SurfaceEdgeSupportPropertiesTransferrer", Culture);

        public static string TEXT_SurfaceOpeningEdgeSupportPropertiesTransferrer => ResourceManager.GetString("TEXT_SurfaceOpeningEdgeSupportPropertiesTransferrer", Culture);

        public static string TEXT_SurfacePropertiesTransferrer => ResourceManager.GetString("TEXT_SurfacePropertiesTransferrer", Culture);

        public static string TEXT_SurfaceUniformDistributedMassPropertiesTransferrer => ResourceManager.GetString("TEXT_SurfaceUniformDistributedMassPropertiesTransferrer", Culture);

        public static string TEXT_SurfaceUniformPressureLoadPropertiesTransferrer => ResourceManager.GetString("TEXT_SurfaceUniformPressureLoadPropertiesTransferrer", Culture);

        public static string TEXT_TimeHistoryGroundMotionPropertiesTransferrer => ResourceManager.GetString("TEXT_TimeHistoryGroundMotionPropertiesTransferrer", Culture);

        public static string TEXT_TimeHistoryNodalForcePropertiesTransferrer => ResourceManager.GetString("TEXT_TimeHistoryNodalForcePropertiesTransferrer", Culture);

        /// <summary>
        /// A property name and its key must stay identical; renaming one without the other makes
        /// the getter return null.
        /// </summary>
        public static string TEXT_TimeHistoryNodalMomentPropertiesTransferrer => ResourceManager.GetString("TEXT_TimeHistoryNodalMomentPropertiesTransferrer", Culture);
    }
}
