using Bentley.LorneRia.Data;
using Bentley.LorneRia.Services;
using Bentley.LorneRia.Services.ModelData;
using System;

using Resources = Bentley.LorneRia.Resources;

namespace Bentley.LorneRia.Meshing
{
    /// <summary>
    /// The implementation of <see cref="NodalLoadTransferrer"/> for copying nodal load in one model to another model
    /// </summary>
    public class NodalLoadTransferrer : Services.IServiceProvider
    {
        #region Methods

        /// <summary>
        /// Runs the transfer of nodal loads from source model to target model
        /// </summary>
        public void Run( NodalLoadData data )
        {
            // Each source load gives one target load, in the same order, with no unit or position
            // conversion.
            foreach (NodalLoad sourceNodalLoad in data.SourceLoadGroup)
            {
                NodalLoad targetNodalLoad = data.TargetLoadGroup.Add();

                // UCS and DirectionType are carried over together with the six components, so the
                // forces and moments keep the axes they were defined in.
                targetNodalLoad.UCS = sourceNodalLoad.UCS;
                targetNodalLoad.DirectionType = sourceNodalLoad.DirectionType;                
                targetNodalLoad.Fx = sourceNodalLoad.Fx;
                targetNodalLoad.Fy = sourceNodalLoad.Fy;
                targetNodalLoad.Fz = sourceNodalLoad.Fz;
                targetNodalLoad.Mxx = sourceNodalLoad.Mxx;
                targetNodalLoad.Myy = sourceNodalLoad.Myy;
                targetNodalLoad.Mzz = sourceNodalLoad.Mzz;
                targetNodalLoad.Node = sourceNodalLoad.Node;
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

        private static Guid m_guid = new Guid( "716C090A-5ACC-4E48-AE12-4A129942FBDA" );

        /// <summary>
        /// The name of the service.
        /// </summary>
        public string Name
        {
            get { return Resources.Meshing.TEXT_NodalLoadPropertiesTransferrer; }
        }

        /// <summary>
        /// Get target data type. This property is required for data copy transfer
        /// </summary>
        public Type TargetType
        {
            get { return typeof( NodalLoadData ); }
        }

        #endregion
    }
}
