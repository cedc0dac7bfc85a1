using Bentley.LorneRia.Data;
using Bentley.LorneRia.Services;
using Bentley.LorneRia.Services.ModelData;
using System;

using Resources = Bentley.LorneRia.Resources;

namespace Bentley.LorneRia.Meshing
{
    /// <summary>
    /// The implementation of <see cref="NodalMassTransferrer"/> for copying nodal mass in one model to another model
    /// </summary>
    public class NodalMassTransferrer : Services.IServiceProvider
    {
        #region Methods

        /// <summary>
        /// Runs the transfer of nodal masses from source model to target model
        /// </summary>
        public void Run( NodalMassData data )
        {
            // Nodal masses need no mapping onto the mesh, so the whole source collection is handed
            // over to the target in one call.
            data.SourceMasses.CopyThisCollectionTo( data.TargetMasses );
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

        private static Guid m_guid = new Guid( "D2A923D2-8C0F-42D2-B3FC-968514F665B3" );

        /// <summary>
        /// The name of the service.
        /// </summary>
        public string Name
        {
            get { return Resources.Meshing.TEXT_NodalMassPropertiesTransferrer; }
        }

        /// <summary>
        /// Get target data type. This property is required for data copy transfer
        /// </summary>
        public Type TargetType
        {
            get { return typeof( NodalMassData ); }
        }

        #endregion
    }
}
