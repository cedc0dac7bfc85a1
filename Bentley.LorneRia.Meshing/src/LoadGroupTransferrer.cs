/*
 * Copies the scalar properties of one load group onto another, acting as a service provider for
 * LoadGroupData. Run takes the source and target from the data object and overwrites the target's
 * description, name, type and three self-weight multipliers.
 */
using Bentley.LorneRia.Resources;
using Bentley.LorneRia.Services;
using Bentley.LorneRia.Services.ModelData;

using System;

namespace Bentley.LorneRia.Meshing
{
    public class LoadGroupTransferrer : Services.IServiceProvider
    {
        #region IServiceProvider Implementation:
        public Guid Guid => m_guid;

        public string Name => Resources.Meshing.TEXT_LoadGroupPropertiesTransferrer;

        public Type TargetType => typeof(LoadGroupData);

        /// <summary>
        /// Each property is assigned directly, so the target ends up with the source's values
        /// whatever it held before.
        /// </summary>
        public void Run(LoadGroupData data)
        {
            var source = data.Source;
            var target = data.Target;
            target.Description = source.Description;
            target.Name = source.Name;
            target.SelfWeightMultiplierX = source.SelfWeightMultiplierX;
            target.SelfWeightMultiplierY = source.SelfWeightMultiplierY;
            target.SelfWeightMultiplierZ = source.SelfWeightMultiplierZ;
            target.Type = source.Type;
        }

        private static readonly Guid m_guid = new Guid("9768A966-2A60-4A3A-9C76-3A8EF72BF5E7");
        #endregion
    }
}
