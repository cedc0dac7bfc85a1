/*
 * Moves concentrated loads, given at local coordinates on one source surface, onto the mesh shells
 * that cover that surface. Run turns each load's local position into a world point with the
 * surface axis map. It then visits the shells in order, puts each shell outline and that point
 * into the shell's own local axes, and tests containment within the tolerance. The first shell
 * that holds the point gets one copied load at the shell-local position, and a load that no shell
 * holds adds nothing.
 */
using General.Core;
using Bentley.LorneRia.Data;
using Bentley.LorneRia.Services;
using Bentley.LorneRia.Services.Geometry;
using Bentley.LorneRia.Services.ModelData;
using Bentley.GeometryNET;
using System;
using System.Collections.Generic;
using Resources = Bentley.LorneRia.Resources;

namespace Bentley.LorneRia.Meshing
{
    /// <summary>
    /// The implementation of <see cref="SurfaceConcentratedLoadTransferrer"/> for copying surface concentrated load from ETABS to STAAD
    /// </summary>
    public class SurfaceConcentratedLoadTransferrer : Services.IServiceProvider
    {
        #region Constructors

        /// <summary>
        /// Creates a new <see cref="SurfaceConcentratedLoadTransferrer"/>
        /// </summary>
        public SurfaceConcentratedLoadTransferrer( SurfaceLocalAxis surfaceLocalAxis,
                                                   SurfaceLocalAxis shellLocalAxis, double tolerance )
        {
            // One axis map is looked up by the source surface in the data, the other by each
            // candidate shell.
            m_surfaceLocalAxis = surfaceLocalAxis;
            m_shellLocalAxis = shellLocalAxis;
            m_tolerance = tolerance;
        }

        #endregion
        #region Methods

         /// <summary>
        /// Runs the transfer of concentrated loads from source model to target model
        /// </summary>
        public void Run( SurfaceConcentratedLoadData data )
        {
            foreach (SurfaceConcentratedLoad sourceLoad in data.SourceLoadGroup)
            {
                // Local1 and Local2 become the X and Y of a point in the source surface's local
                // frame, with Z zero, and LocalToWorld places that point in model space.
                DPoint3d surfaceLoadPoint = m_surfaceLocalAxis[data.Surface].LocalToWorld(DPoint3d.FromXY(sourceLoad.Local1.ToDouble(),
                                            sourceLoad.Local2.ToDouble()));

                foreach (Surface shell in data.Shells)
                {
                    IReadOnlyList<DPoint3d> polyPoints = shell.Points;
                    List<DPoint3d> loadPoints = new List<DPoint3d>(polyPoints.Count);
                    foreach (DPoint3d point in polyPoints)
                    {
                        // Outline vertices are put in the shell's local frame so that the polygon
                        // and the test point use the same coordinates.
                        loadPoints.Add(m_shellLocalAxis[shell].WorldToLocal(point));
                    }
                    var polygon = new Polygon(loadPoints);
                    DPoint3d meshPoint =  m_shellLocalAxis[shell].WorldToLocal(surfaceLoadPoint);
                    // Both In and On count as a hit, so a point on a shared edge within
                    // m_tolerance goes to whichever shell is listed first.
                    CurveVector.InOutClassification classification = polygon.PointInOnOutXY( meshPoint, m_tolerance ); 
                    
                    if (!classification.Equals(CurveVector.InOutClassification.Out) && !classification.Equals(CurveVector.InOutClassification.Unknown))
                    {
                        SurfaceConcentratedLoad targetLoad = data.TargetLoadGroup.Add();
                        // Only the local X and Y are stored; for a shell whose local outline runs
                        // from (0,0) to (1,1), a point at (0.5, 0.5, z) gives Local1 = Local2 =
                        // 0.5.
                        targetLoad.Local1 = meshPoint.X.FromDataType(DataType.Length);
                        targetLoad.Local2 = meshPoint.Y.FromDataType(DataType.Length);
                        targetLoad.Magnitude = sourceLoad.Magnitude;
                        targetLoad.Direction = sourceLoad.Direction;
                        targetLoad.Surface = shell;
                        // Stopping here keeps one target load per source load, so the load total
                        // isn't repeated across shells.
                        break;
                    }                   
                }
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

        private static Guid m_guid = new Guid( "041A87F1-5BDD-4919-93E5-6F9AA391AEFB" );

        /// <summary>
        /// The name of the service.
        /// </summary>
        public string Name
        {
            get { return Resources.Meshing.TEXT_SurfaceConcentratedLoadPropertiesTransferrer; }
        }

        /// <summary>
        /// Gets target data type.
        /// </summary>
        /// <remarks> This property is required for data copy transfer </remarks>
        public Type TargetType
        {
            get { return typeof( SurfaceConcentratedLoadData ); }
        }

        #endregion

        #region Fields

        private readonly SurfaceLocalAxis m_surfaceLocalAxis;
        private readonly SurfaceLocalAxis m_shellLocalAxis;
        private readonly double m_tolerance;

        #endregion
    }
}
