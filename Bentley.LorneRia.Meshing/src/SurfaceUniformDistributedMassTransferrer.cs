using General.Core;
using Bentley.LorneRia.Data;
using Bentley.LorneRia.Services;
using Bentley.LorneRia.Services.Geometry;
using Bentley.LorneRia.Services.ModelData;
using Bentley.GeometryNET;
using System;
using Resources = Bentley.LorneRia.Resources;

namespace Bentley.LorneRia.Meshing
{
    /// <summary>
    /// The implementation of <see cref="SurfaceUniformDistributedMassTransferrer"/> for copying surface uniform distributed mass from ETABS to STAAD
    /// </summary>
    public class SurfaceUniformDistributedMassTransferrer : Services.IServiceProvider
    {
        #region Methods
     
        /// <summary>
        /// Runs the transfer of surface uniform distributed mass from source model to target model
        /// </summary>
        public void Run( SurfaceUniformDistributedMassData data )
        {
            // Every source mass goes onto every shell, so the target gets masses × shells entries.
            foreach (SurfaceUniformDistributedMass sourceMass in data.SourceMasses)
            {
                foreach (Surface shell in data.Shells)
                {
                    SurfaceUniformDistributedMass targetUniformMass = data.TargetMasses.Add();
                    // The X, Y and Z values are copied unscaled to every shell, whatever the
                    // shell's size.
                    targetUniformMass.UniformMassX = sourceMass.UniformMassX;
                    targetUniformMass.UniformMassY = sourceMass.UniformMassY;
                    targetUniformMass.UniformMassZ = sourceMass.UniformMassZ;
                    targetUniformMass.Surface = shell;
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

        private static Guid m_guid = new Guid( "46475AD1-CE63-4179-8CA4-BB8E91FB2FF3" );

        /// <summary>
        /// The name of the service.
        /// </summary>
        public string Name
        {
            get { return Resources.Meshing.TEXT_SurfaceUniformDistributedMassPropertiesTransferrer; }
        }

        /// <summary>
        /// Gets target data type. This property is required for data copy transfer
        /// </summary>
        public Type TargetType
        {
            get { return typeof( SurfaceUniformDistributedMassData ); }
        }

        #endregion
    }
}
