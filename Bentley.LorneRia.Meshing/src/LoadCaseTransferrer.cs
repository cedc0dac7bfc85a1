/*
 * Copies one load case's settings from a source load case to a target load case, then rebuilds its
 * list of factored load groups in the target. Each load group reference is swapped through a
 * dictionary given to the constructor. Every source load group must already map to its target
 * counterpart before Run is called. Run reads the dictionary but never changes it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.LorneRia.Services;
using Bentley.LorneRia.Resources;
using Bentley.LorneRia.Services.ModelData;

namespace Bentley.LorneRia.Meshing
{
    /// <summary>
    /// Serves to transfer load case data
    /// </summary>
    public class LoadCaseTransferrer : Services.IServiceProvider
    {
        /// <summary>
        /// Fixed identifier returned by Guid, the same for every instance.
        /// </summary>
        private static Guid m_guid = new Guid("E9EEAD0C-C555-4E20-9BB4-82473109E246");

        /// <summary>
        /// Keys are source-model load groups and values are the target-model groups that replace
        /// them. The dictionary reference is kept as passed, so entries added to it later are seen
        /// by later Run calls.
        /// </summary>
        private readonly Dictionary<LoadGroup, LoadGroup> m_loadGroupMap;

        /// <summary>
        /// Initializes a new instance of the <see cref="LoadCaseTransferrer"/> class.
        /// </summary>
        /// <param name="loadGroupMap">The load group map.</param>
        public LoadCaseTransferrer(Dictionary<LoadGroup, LoadGroup> loadGroupMap)
        {
            m_loadGroupMap = loadGroupMap;
        }

        /// <summary>
        /// Transfers load case data from one model to another
        /// </summary>
        /// <param name="data"></param>
        public void Run(LoadCaseData data)
        {
            // Each property is set by plain assignment from the source, with no conversion or
            // validation.
            data.Target.Name = data.Source.Name;
            data.Target.LoadCaseType = data.Source.LoadCaseType;
            data.Target.Description = data.Source.Description;
            data.Target.SelfWeightMultiplierX = data.Source.SelfWeightMultiplierX;
            data.Target.SelfWeightMultiplierY = data.Source.SelfWeightMultiplierY;
            data.Target.SelfWeightMultiplierZ = data.Source.SelfWeightMultiplierZ;
            data.Target.X = data.Source.X;
            data.Target.Y = data.Source.Y;
            data.Target.Z = data.Source.Z;
            data.Target.KWX = data.Source.KWX;
            data.Target.KWY = data.Source.KWY;
            data.Target.KWZ = data.Source.KWZ;
            data.Target.KX1 = data.Source.KX1;
            data.Target.KY1 = data.Source.KY1;
            data.Target.KZ1 = data.Source.KZ1;
            data.Target.SeismicLoadDefinition = data.Source.SeismicLoadDefinition;
            data.Target.ResponseSpectrumDefinition = data.Source.ResponseSpectrumDefinition;

            // Each source entry appends a new target entry, so running twice on the same target
            // duplicates the list. The Dictionary indexer throws KeyNotFoundException for an
            // unmapped load group, and any entries added before that remain.
            foreach (var factoredLoadGroup in data.Source.LoadGroups)
            {
                var newFactoredLoadGroup = data.Target.LoadGroups.Add();

                newFactoredLoadGroup.Factor = factoredLoadGroup.Factor;
                newFactoredLoadGroup.LoadGroup = m_loadGroupMap[factoredLoadGroup.LoadGroup];
            }

        }

        /// <summary>
        /// <see cref="IServiceProvider.Guid"/>
        /// </summary>
        public Guid Guid => m_guid;

        /// <summary>
        /// <see cref="IServiceProvider.Name"/>
        /// </summary>
        public string Name => Resources.Meshing.TEXT_LoadCasePropertiesTransferrer;

        /// <summary>
        /// <see cref="IServiceProvider.TargetType"/>
        /// </summary>
        public Type TargetType => typeof(LoadCaseData);
    }
}
