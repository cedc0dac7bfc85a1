using Bentley.LorneRia.Data;
using Bentley.LorneRia.Services;
using Bentley.LorneRia.Services.ModelData;
using System;

using Resources = Bentley.LorneRia.Resources;

namespace Bentley.LorneRia.Meshing
{
    /// <summary>
    /// The implementation of <see cref="TimeHistoryNodalMomentTransferrer"/> for copying time history nodal moment loads in one model to another model
    /// </summary>
    public class TimeHistoryNodalMomentTransferrer : Services.IServiceProvider
    {
        #region Methods

        /// <summary>
        /// Runs the transfer of time history nodal moment loads from source model to target model
        /// </summary>
        public void Run(TimeHistoryNodalMomentData data)
        {
            // Each source moment gives one target moment, in the same order. The node is assigned
            // as it stands, with no remapping, so the target load refers to the node the source
            // load names.
            foreach (TimeHistoryNodalMoment sourceTimeHistory in data.SourceLoads)
            {
                TimeHistoryNodalMoment targetTimeHistory = data.TargetLoadGroup.Add();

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

        private static Guid m_guid = new Guid("DF2E7622-EE77-4629-9CF5-A89C699231F1");

        /// <summary>
        /// The name of the service.
        /// </summary>
        public string Name
        {
            get { return Resources.Meshing.TEXT_TimeHistoryNodalMomentPropertiesTransferrer; }
        }

        /// <summary>
        /// Gets target data type.
        /// </summary>
        /// <remarks> This property is required for data copy transfer </remarks>
        public Type TargetType
        {
            get { return typeof(TimeHistoryNodalMomentData); }
        }

        #endregion
    }
}
