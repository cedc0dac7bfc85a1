/*
 * Moves concentrated masses, placed by local distances on one source surface, onto the mesh shell
 * that contains them. Run maps each mass position to a world point through the source surface's
 * axes. It then checks the shells in order, each in its own local frame, and stops at the first
 * one whose outline holds the point within the tolerance. That shell gets a new mass at the
 * point's shell-local X and Y with the same three components, and a mass that no shell holds is
 * not carried over.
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
    /// The implementation of <see cref="SurfaceConcentratedMassTransferrer"/> for copying surface concentrated mass from ETABS to STAAD
    /// </summary>
    public class SurfaceConcentratedMassTransferrer : Services.IServiceProvider
    {
        #region Constructors
        
        /// <summary>
        /// Creates a new <see cref="SurfaceConcentratedMassTransferrer"/>
        /// </summary>
        public SurfaceConcentratedMassTransferrer( SurfaceLocalAxis surfaceLocalAxis,
                                                   SurfaceLocalAxis shellLocalAxis, double tolerance )
        {
            // Both axis maps are looked up by surface: the first by the source surface in the
            // data, the second by each candidate shell.
            m_surfaceLocalAxis = surfaceLocalAxis;
            m_shellLocalAxis = shellLocalAxis;
            m_tolerance = tolerance;
        }

        #endregion

        #region Methods       

        /// <summary>
        /// Runs the transfer of concentrated mass from source model to target model
        /// </summary>
        public void Run( SurfaceConcentratedMassData data )
        {
            foreach (SurfaceConcentratedMass sourceMass in data.SourceMasses)
            {
                // Local1Distance and Local2Distance form a point in the source surface's local
                // frame at Z zero, which LocalToWorld puts in model space.
                DPoint3d surfaceLoadPoint = m_surfaceLocalAxis[data.Surface].LocalToWorld(DPoint3d.FromXY(sourceMass.Local1Distance.ToDouble(),
                                            sourceMass.Local2Distance.ToDouble()));
                foreach (Surface shell in data.Shells)
                {
                   
                    IReadOnlyList<DPoint3d> polyPoints = shell.Points;
                    List<DPoint3d> loadPoints = new List<DPoint3d>(polyPoints.Count);
                    
                    // Each outline vertex is put in the shell's local frame, because the polygon
                    // and meshPoint must share that frame for the containment test to hold.
                    foreach (DPoint3d point in polyPoints)
                    {
                        loadPoints.Add(m_shellLocalAxis[shell].WorldToLocal(point));
                    }
                    var polygon = new Polygon(loadPoints);
                    DPoint3d meshPoint = m_shellLocalAxis[shell].WorldToLocal(surfaceLoadPoint);
                    CurveVector.InOutClassification classification = polygon.PointInOnOutXY( meshPoint, m_tolerance );

                    // In and On both count, so a mass lying on an edge shared by two shells,
                    // within m_tolerance, goes to the shell listed first.
                    if (!classification.Equals(CurveVector.InOutClassification.Out) && !classification.Equals(CurveVector.InOutClassification.Unknown))
                    {
                        SurfaceConcentratedMass targetConcentratedMass = data.TargetMasses.Add();
                        // Only meshPoint's local X and Y are kept; for a shell whose local outline
                        // runs from (0,0) to (2,2), a point at (1.5, 0.5, z) gives distances of
                        // 1.5 and 0.5.
                        targetConcentratedMass.Local1Distance = meshPoint.X.FromDataType(DataType.Length);
                        targetConcentratedMass.Local2Distance = meshPoint.Y.FromDataType(DataType.Length);
                        // The three mass components are copied as they are, with no scaling by
                        // shell size.
                        targetConcentratedMass.ConcentratedMassX = sourceMass.ConcentratedMassX;
                        targetConcentratedMass.ConcentratedMassY = sourceMass.ConcentratedMassY;
                        targetConcentratedMass.ConcentratedMassZ = sourceMass.ConcentratedMassZ;
                        targetConcentratedMass.Surface = shell;
                        // There is one target mass per source mass; without the break, every shell
                        // that held the point would add a full copy.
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

        private static Guid m_guid = new Guid( "F94BB349-1D7F-42D5-83FC-A297500DF487" );

        /// <summary>
        /// The name of the service.
        /// </summary>
        public string Name
        {
            get { return Resources.Meshing.TEXT_SurfaceConcentratedMassPropertiesTransferrer; }
        }

        /// <summary>
        /// Gets target data type. This property is required for data copy transfer
        /// </summary>
        public Type TargetType
        {
            get { return typeof( SurfaceConcentratedMassData ); }
        }

        #endregion

        #region Fields

        private readonly SurfaceLocalAxis m_surfaceLocalAxis;
        private readonly SurfaceLocalAxis m_shellLocalAxis;
        private readonly double m_tolerance;

        #endregion
    }
}
