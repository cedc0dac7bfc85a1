/*
 * Copies one load combination onto another. Run takes the source and target from a
 * LoadCombinationData, copies the name, combination type and SRSS factor, then rebuilds every
 * factored load case on the target, swapping each referenced load case for its counterpart in the
 * constructor's map. Guid, Name and TargetType describe it as a provider for LoadCombinationData.
 */
using System;
using System.Collections.Generic;
using Bentley.LorneRia.Data;
using Bentley.LorneRia.Services;
using Bentley.LorneRia.Services.ModelData;
using Bentley.LorneRia.Resources;

namespace Bentley.LorneRia.Meshing
{
    public class LoadCombinationTransferrer : Services.IServiceProvider
    {
        private static Guid m_guid = new Guid("619E1E28-6C86-4A94-85CE-F492DC5C2B0A");
        private readonly Dictionary<LoadCase, LoadCase> m_loadCaseMap;

        /// <summary>
        /// The map is kept by reference, so it must already hold an entry for every load case Run
        /// will meet.
        /// </summary>
        public LoadCombinationTransferrer(Dictionary<LoadCase, LoadCase> loadCaseMap)
        {
            m_loadCaseMap = loadCaseMap;
        }

        public void Run(LoadCombinationData data)
        {
            var sourceCombination = data.Source;
            var targetCombination = data.Target;
            targetCombination.Name = sourceCombination.Name;
            targetCombination.LoadCombinationType = sourceCombination.LoadCombinationType;
            targetCombination.SRSSFactor = sourceCombination.SRSSFactor;

            foreach (var sourceFactoredCase in sourceCombination.LoadCases)
            {
                // Each source entry gets a new target entry from LoadCases.Add(); entries already
                // on the target are not removed here.
                FactoredLoadCase targetFactoredCase = targetCombination.LoadCases.Add();
                targetFactoredCase.Factor = sourceFactoredCase.Factor;
                targetFactoredCase.SRSSComponent = sourceFactoredCase.SRSSComponent;
                // The indexer throws KeyNotFoundException when a source load case has no mapped
                // counterpart, leaving the entries added so far on the target.
                targetFactoredCase.LoadCase = m_loadCaseMap[sourceFactoredCase.LoadCase];
            }
        }

        public Guid Guid
        {
            get { return m_guid; }
        }

        public string Name
        {
            get { return Resources.Meshing.TEXT_LoadCombinationPropertiesTransferrer; }
        }

        public Type TargetType
        {
            get { return typeof(LoadCombinationData); }
        }
    }
}
