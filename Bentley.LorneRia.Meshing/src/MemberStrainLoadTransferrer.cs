/*
 * Copies each member strain load onto every segment that replaces the member, one target load per
 * source load and segment pair. For example, two loads over three segments give six. Options,
 * total extension and per-unit-length values are copied unchanged, and only the member differs.
 */
using System;
using Bentley.LorneRia.Services;

namespace Bentley.LorneRia.Meshing
{
    /// <summary>
    /// Serves to transfer member strain load data
    /// </summary>
    public class MemberStrainLoadTransferrer : Services.IServiceProvider
    {
        static readonly Guid m_guid = new Guid("22F3567E-CF83-44D3-8FCE-15CE3C2DBC56");

        /// <summary>
        /// Runs the transferrer
        /// </summary>
        /// <param name="data"></param>
        public void Run(MemberStrainLoadData data)
        {
            foreach (var sourceLoad in data.SourceLoads)
            {

                foreach (var member in data.Segments)
                {
                    // Nothing is added when either list is empty.
                    var targetLoad = data.TargetLoads.Add();
                    targetLoad.Options = sourceLoad.Options;
                    targetLoad.TotalExtension = sourceLoad.TotalExtension;
                    targetLoad.PerUnitLength = sourceLoad.PerUnitLength;
                    targetLoad.Member = member;
                }
            }
        }

        public System.Guid Guid => m_guid;

        public string Name => "MemberStrainLoadTransferrer";

        public Type TargetType => typeof(MemberStrainLoadData);

    }
}
