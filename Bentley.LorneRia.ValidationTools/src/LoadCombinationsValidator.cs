/*
 * Validates load combinations against the load cases of the active analysis sets and writes the
 * combined result to LoadCombinationToValidate.Status. Run first gathers the active sets' load
 * cases. It then passes each combination through ValidationTools.Validate with a check that warns
 * when none of the combination's cases is active and collects the cases that are not. Those cases
 * are reported in one warning. In IncludeNotional mode a further pass flags combinations whose
 * cases are not defined by their own or an earlier analysis set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.LorneRia.Resources;
using Bentley.LorneRia.Services;
using Bentley.LorneRia.Services.ModelData;

namespace Bentley.LorneRia.ValidationTools
{
    public class LoadCombinationsValidator : Services.IServiceProvider
    {
        private readonly LoadValidatorConfiguration m_configuration;
        private readonly ValidationTools m_validationTools;
        private static readonly Guid m_guid = new Guid("DD1454A7-C68D-46D8-ABD0-D7351C5EA6EF");
        /// <summary>
        /// May be null; every use goes through ?.Invoke, so message callbacks then do nothing.
        /// </summary>
        private readonly Action<string> m_action;

        public LoadCombinationsValidator(LoadValidatorConfiguration configuration, Action<string> action = null)
        {
            m_configuration = configuration;
            m_action = action;
            m_validationTools = new ValidationTools(configuration.Message);
        }

        /// <summary>
        /// Union of the load cases of active analysis sets only; a case shared by several sets
        /// appears once.
        /// </summary>
        private HashSet<LoadCase> GetActiveLoadCases(AnalysisSets analysisSets)
        {
            var activeLoadCases = new HashSet<LoadCase>();
            foreach (var analysisSet in analysisSets.Where(x => x.IsActive))
            {
                foreach (LoadCase loadCase in analysisSet.LoadCases)
                {
                    activeLoadCases.Add(loadCase);
                }
            }

            return activeLoadCases;
        }

        /// <summary>
        /// Notional load cases are added only in IncludeNotional mode; otherwise only the
        /// combination's regular load cases are returned.
        /// </summary>
        private HashSet<LoadCase> GetActiveLoadCases(LoadCombination loadCombo)
        {
            var activeLoadCases = new HashSet<LoadCase>(loadCombo.LoadCases.Select(x => x.LoadCase));

            if (m_configuration.CombinationType == CombinationLoadCasesType.IncludeNotional)
            {
                activeLoadCases.UnionWith(loadCombo.NotionalLoadCases.Select(x => x.LoadCase));
            }

            return activeLoadCases;
        }

        private void ValidateLoadCombinationsOrder(AnalysisSets analysisSets, HashSet<LoadCase> unusedLoadCases, ValidationStatusResult status)
        {
            var warningLoadCombinations = new HashSet<LoadCombination>();
            var analysisSetLoadCases = new HashSet<LoadCase>();
            // Load cases accumulate across sets in enumeration order, so each combination is
            // compared against its own set and all earlier ones, inactive sets included. Example:
            // if the first set defines A and holds a combination of A and B, while B is defined
            // only in the second set, that combination is flagged.
            foreach (var analysisSet in analysisSets)
            {
                analysisSetLoadCases.UnionWith(analysisSet.LoadCases);
                foreach (var loadCombo in analysisSet.LoadCombinations)
                {
                    var lcIDSet = new HashSet<LoadCase>();
                    foreach (var loadCase in loadCombo.LoadCases)
                    {
                        // Cases already collected as not active are excluded, so only active cases
                        // that are defined in a later set can flag a combination here.
                        if (!unusedLoadCases.Contains(loadCase.LoadCase))
                        {
                            lcIDSet.Add(loadCase.LoadCase);
                        }
                    }
                    foreach (var notionalLoadCase in loadCombo.NotionalLoadCases)
                    {
                        if (!unusedLoadCases.Contains(notionalLoadCase.LoadCase))
                        {
                            lcIDSet.Add(notionalLoadCase.LoadCase);
                        }
                    }
                    lcIDSet.ExceptWith(analysisSetLoadCases);
                    if (lcIDSet.Any())
                    {
                        warningLoadCombinations.Add(loadCombo);
                    }
                }
            }
            // A combination held by several sets is listed once; one warning names all flagged
            // combinations and is followed by one info message.
            if (warningLoadCombinations.Count > 0)
            {
                m_configuration.Message.Add(MessageType.Warning, Analysis.WARNING_LoadCombinationsWithUndefinedLoadCases,
                    warningLoadCombinations, () => { m_action?.Invoke("AnalysisCommandDialog"); });
                m_configuration.Message.Add(MessageType.Info, Analysis.INFO_LoadCombinationsWithUndefinedLoadCases);
            }
        }

        public void Run(LoadCombinationToValidate loadComboToValidate)
        {
            var status = new ValidationStatusResult();
            var activeLoadCases = GetActiveLoadCases(loadComboToValidate.AnalysisSets);

            HashSet<LoadCase> unusedLoadCases = new HashSet<LoadCase>();
            m_validationTools.Validate(status, loadCombo =>
            {
                var messageItems = new List<MessageItem>();
                var loadSetIDs = GetActiveLoadCases(loadCombo);
                int setCount = loadSetIDs.Count;
                loadSetIDs.ExceptWith(activeLoadCases);
                // Example: a combination of A and B with only B active has count 2, then drops to
                // {A} of count 1, so no skip warning is raised and A is collected; with neither
                // active the count stays 2 and the warning is raised. An empty combination keeps
                // its count of 0 and is warned too.
                if (loadSetIDs.Count == setCount)
                {
                    messageItems.Add(new MessageItem(MessageType.Warning, Analysis.WARNING_Combination_Skipped));
                }
                unusedLoadCases.UnionWith(loadSetIDs);
                // The returned items go to m_validationTools.Validate together with the shared
                // status.
                return messageItems;
            }, loadComboToValidate.LoadCombinations, () => { m_action?.Invoke("AnalysisCommandDialog"); });
            if (unusedLoadCases.Any())
            {
                m_validationTools.AddMessage(unusedLoadCases, Analysis.WARNING_Factored_Load_Case_Skipped,
                    MessageType.Warning, () => { m_action?.Invoke("AnalysisCommandDialog"); });
            }
            if (m_configuration.CombinationType == CombinationLoadCasesType.IncludeNotional)
            {
                ValidateLoadCombinationsOrder(loadComboToValidate.AnalysisSets, unusedLoadCases, status);
            }
            loadComboToValidate.Status = status.Value;
        }

        public Guid Guid => m_guid;

        public string Name => "Load Combination Validator";

        public Type TargetType { get { return typeof(LoadCombinationToValidate); } }
    }

    public class LoadCombinationToValidate
    {
        public LoadCombinationToValidate(LoadCombinations loadCombinations, AnalysisSets analysisSets)
        {
            LoadCombinations = loadCombinations;
            AnalysisSets = analysisSets;
        }

        public LoadCombinations LoadCombinations { get; private set; }

        public AnalysisSets AnalysisSets { get; }

        public ValidationStatus Status { get; set; }
    }
}
