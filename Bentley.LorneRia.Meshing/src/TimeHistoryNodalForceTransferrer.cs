using Bentley.LorneRia.Data;
using Bentley.LorneRia.Services;
using Bentley.LorneRia.Services.ModelData;
using System;

using Resources = Bentley.LorneRia.Resources;

namespace Bentley.LorneRia.Meshing
{
    /// <summary>
    /// The implementation of <see cref="TimeHistoryNodalForceTransferrer"/> for copying time history nodal force loads in one model to another model
    /// </summary>
    public class TimeHistoryNodalForceTransferrer : Services.IServiceProvider
    {
        #region Methods

        /// <summary>
        /// Runs the transfer of time history nodal force loads from source model to target model
        /// </summary>
        public void Run(TimeHistoryNodalData data)
        {
            // Each source load gives one target load, in the same order. Definition, direction,
            // node and start time are assigned unchanged; nothing is remapped onto the mesh.
            foreach (TimeHistoryLoad sourceTimeHistory in data.SourceLoadGroup)
            {
                TimeHistoryLoad targetTimeHistory = data.TargetLoadGroup.Add();

                targetTimeHistory.Definition = sourceTimeHistory.Definition;
                targetTimeHistory.Direction = sourceTimeHistory.Direction;
                targetTimeHistory.Node = sourceTimeHistory.Node;
                targetTimeHistory.StartTime = sourceTimeHistory.StartTime;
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

        private static Guid m_guid = new Guid("09D8BD84-C221-4E49-94F7-BCBEBAD616AB");

        /// <summary>
        /// The name of the service.
        /// </summary>
        public string Name
        {
            get { return Resources.Meshing.TEXT_TimeHistoryNodalForcePropertiesTransferrer; }
        }

        /// <summary>
        /// Gets target data type.
        /// </summary>
        /// <remarks> This property is required for data copy transfer </remarks>
        public Type TargetType
        {
            get { return typeof(TimeHistoryNodalData); }
        }

        #endregion
    }
}
