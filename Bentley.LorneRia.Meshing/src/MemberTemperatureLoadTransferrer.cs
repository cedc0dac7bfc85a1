/*
 * Copies each member temperature load onto every segment that replaces the member, one target load
 * per source load and segment pair. For example, two loads over three segments give six. The
 * temperature and both temperature differences are copied as they are, not scaled by segment
 * length.
 */
using System;
using Bentley.LorneRia.Services;

namespace Bentley.LorneRia.Meshing
{
    /// <summary>
    /// Serves to transfer member temperature load data
    /// </summary>
    public class MemberTemperatureLoadTransferrer : Services.IServiceProvider
    {
        static readonly Guid m_guid = new Guid("F53C480E-41C3-4D86-B48C-CAF16FF33030");

        /// <summary>
        /// Runs the transferrer
        /// </summary>
        /// <param name="data"></param>
        public void Run(MemberTemperatureLoadData data)
        {
            foreach (var sourceLoad in data.SourceLoads)
            {

                foreach (var member in data.Segments)
                {
                    // Nothing is added when there are no source loads or no segments.
                    var targetLoad = data.TargetLoads.Add();
                    targetLoad.Temperature = sourceLoad.Temperature;
                    targetLoad.VerticalYTemperatureDifference = sourceLoad.VerticalYTemperatureDifference;
                    targetLoad.LateralZTemperatureDifference = sourceLoad.LateralZTemperatureDifference;
                    targetLoad.Member = member;
                }
            }
        }

        public System.Guid Guid => m_guid;

        public string Name => "MemberTemperatureLoadTransferrer";

        public Type TargetType => typeof(MemberTemperatureLoadData);

    }
}
