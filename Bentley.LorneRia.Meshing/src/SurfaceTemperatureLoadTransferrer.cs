using System;
using System.Linq;
using Bentley.LorneRia.Services;

namespace Bentley.LorneRia.Meshing
{
    /// <summary>
    /// Serves to transfer surface temperature load data
    /// </summary>
    public class SurfaceTemperatureLoadTransferrer : Services.IServiceProvider
    {
        private static Guid m_guid = new Guid("779BE231-D2D7-451B-BDAD-0E574EC0F58D");

        /// <summary>
        /// Transfers surface temperature load data from one model to another
        /// </summary>
        /// <param name="data"></param>
        public void Run(SurfaceTemperatureLoadData data)
        {
            // Every source load goes onto every shell unchanged, with no position check. Two loads
            // and five shells give ten target loads.
            foreach(var sourceLoad in data.SourceLoads)
            {
                foreach(var shell in data.Shells)
                {
                    var targetLoad = data.TargetLoads.Add();
                    targetLoad.Temperature = sourceLoad.Temperature;
                    targetLoad.VerticalZTemperatureDifference = sourceLoad.VerticalZTemperatureDifference;
                    targetLoad.Surface = shell;
                }
            }
        }

        /// <summary>
        /// <see cref="IServiceProvider.Guid"/>
        /// </summary>
        public Guid Guid => m_guid;

        /// <summary>
        /// <see cref="IServiceProvider.Name"/>
        /// </summary>
        public string Name => "SurfaceTemperatureLoadTransferrer";

        /// <summary>
        /// <see cref="IServiceProvider.TargetType"/>
        /// </summary>
        public Type TargetType => typeof(SurfaceTemperatureLoadData);
    }
}
