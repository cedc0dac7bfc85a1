using Bentley.LorneRia.Data;
using Bentley.LorneRia.Services;
using Bentley.LorneRia.Services.ModelData;
using System;

using Resources = Bentley.LorneRia.Resources;

namespace Bentley.LorneRia.Meshing
{
    /// <summary>
    /// The implementation of <see cref="TimeHistoryGroundMotionTransferrer"/> for copying time history ground motion loads in one model to another model
    /// </summary>
    public class TimeHistoryGroundMotionTransferrer : Services.IServiceProvider
    {
        #region Methods

        /// <summary>
        /// Runs the transfer of time history ground motion loads from source model to target model
        /// </summary>
        public void Run(TimeHistoryGroundMotionData data)
        {
            // Each source entry gives one target entry, in the same order. Definition, direction
            // and start time are assigned unchanged, because a ground motion here names no node or
            // surface that would need mapping onto the mesh.
            foreach (TimeHistoryGroundMotion sourceTimeHistoryGroundMotion in data.SourceLoads)
            {
                TimeHistoryGroundMotion targetTimeHistoryGroundMotion = data.TargetLoadGroup.Add();

                targetTimeHistoryGroundMotion.Definition = sourceTimeHistoryGroundMotion.Definition;
                targetTimeHistoryGroundMotion.Direction = sourceTimeHistoryGroundMotion.Direction;
                targetTimeHistoryGroundMotion.StartTime = sourceTimeHistoryGroundMotion.StartTime;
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

        private static Guid m_guid = new Guid("0B768E04-C0A9-4600-8F46-310F33DE9278");

        /// <summary>
        /// The name of the service.
        /// </summary>
        public string Name
        {
            get { return Resources.Meshing.TEXT_TimeHistoryGroundMotionPropertiesTransferrer; }
        }

        /// <summary>
        /// Gets target data type.
        /// </summary>
        /// <remarks> This property is required for data copy transfer </remarks>
        public Type TargetType
        {
            get { return typeof(TimeHistoryGroundMotionData); }
        }

        #endregion
    }
}
