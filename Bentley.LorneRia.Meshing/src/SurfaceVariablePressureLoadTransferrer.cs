using General.Core;
using Bentley.LorneRia.Services;
using Bentley.LorneRia.Services.ModelData;
using Bentley.GeometryNET;
using System.Collections.Generic;
using System;

namespace Bentley.LorneRia.Meshing
{
    /// <summary>
    /// The implementation of <see cref="Transferrer"/> for copying surface pressure loads from ETABS to STAAD
    /// </summary>
    public class SurfaceVariablePressureLoadTransferrer : Services.IServiceProvider
    {
        #region Methods

        /// <summary>
        /// Runs the transfer of variable pressure loads from source model to target model
        /// </summary>
        public void Run( SurfaceVariablePressureLoadData data )
        {
            // Every source load is applied to every shell, so the target gets loads × shells
            // entries. For example, 2 loads on 50 shells give 100 target loads.
            foreach (SurfaceVariablePressureLoad sourceQuadraturePressure in data.SourceLoadGroup)
            {
                foreach (Surface targetShell in data.Shells)
                {

                    SurfaceVariablePressureLoad quadraturePressure = data.TargetLoadGroup.Add();

                    // Then create the loads
                    DPoint3d[] points = new[] { targetShell.Nodes[0].Point3D, targetShell.Nodes[1].Point3D, targetShell.Nodes[2].Point3D };
                    // Sampling at each shell's own first three nodes lets every shell take the
                    // part of the source pressure variation that falls across its corners.
                    IReadOnlyList<double> pressures = sourceQuadraturePressure.Pressures(points);

                    // These are indices 0, 1, 2 into the shell's node list, matching the order of
                    // the sampled points above.
                    quadraturePressure.Node1 = 0;
                    quadraturePressure.Node2 = 1;
                    quadraturePressure.Node3 = 2;
                    quadraturePressure.Magnitude1 = pressures[0].FromDataType(DataType.Pressure);
                    quadraturePressure.Magnitude2 = pressures[1].FromDataType(DataType.Pressure);
                    quadraturePressure.Magnitude3 = pressures[2].FromDataType(DataType.Pressure);
                    quadraturePressure.Direction = sourceQuadraturePressure.Direction;
                    quadraturePressure.Surface = targetShell;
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
        private static Guid m_guid = new Guid( "F28CEFA8-1D5C-47E2-9FAD-8D9954256894" );

        /// <summary>
        /// The name of the service.
        /// </summary>
        public string Name
        {
            get { return "Surface Variable Pressure Transferrer"; }
        }

        /// <summary>
        /// Get target data type. This property is required for data copy transfer
        /// </summary>
        public Type TargetType
        {
            get { return typeof( SurfaceVariablePressureLoadData ); }
        }

        #endregion
    }
}
