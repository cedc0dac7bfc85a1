using System;
using Bentley.LorneRia.Services;
using Bentley.LorneRia.Resources;

namespace Bentley.LorneRia.Meshing
{
    /// <summary>
    /// Serves to transfers nodal enforced displacement data
    /// </summary>
    public class NodalEnforcedDisplacementTransferrer : Services.IServiceProvider
    {
        static readonly Guid m_guid = new Guid("B07872DB-02F4-4D83-B0CF-A42FEE513005");

        /// <summary>
        /// Runs the transferrer
        /// </summary>
        /// <param name="data"></param>
        public void Run(NodalEnforcedDisplacementData data)
        {
            // The whole source collection is handed to CopyThisCollectionTo. This method does no
            // per-node matching or filtering of its own.
            data.SourceLoadGroup.CopyThisCollectionTo(data.TargetLoadGroup);
        }

        /// <summary>
        /// <see cref="IServiceProvider.Guid"/>
        /// </summary>
        public Guid Guid => m_guid;

        /// <summary>
        /// <see cref="IServiceProvider.Name"/>
        /// </summary>
        public string Name => Resources.Meshing.TEXT_NodalEnforcedDisplacementPropertiesTransferrer;

        /// <summary>
        /// <see cref="IServiceProvider.TargetType"/>
        /// </summary>
        public Type TargetType => typeof(NodalEnforcedDisplacementData);
    }
}
