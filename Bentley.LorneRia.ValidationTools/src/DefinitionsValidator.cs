/*
 * Runs rule checks over the time-history, response-spectrum and wind definitions of a
 * DefinitionsToValidate and stores one overall status on it. Each private Validate method passes
 * the shared status object, a rule and its message to ValidationTools. It also passes a callback
 * that sends a worksheet key to the optional action. The wind rule also needs the model nodes and
 * element groups given at construction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.LorneRia.Data;
using Bentley.LorneRia.Resources;
using Bentley.LorneRia.Services;
using Bentley.LorneRia.Services.ModelData;

namespace Bentley.LorneRia.ValidationTools
{
    /// <summary>
    /// Checks time-history, response-spectrum and wind definitions against the configured damping
    /// and combination method, and writes the combined status back. m_status is created again at
    /// each Run call, so an earlier call's status is not carried over.
    /// </summary>
    public class DefinitionsValidator : Services.IServiceProvider
    {
        private readonly DefinitionsValidatorConfig m_config;
        private readonly Action<string> m_action;
        private readonly ValidationTools m_tools;
        private ValidationStatusResult m_status;

        private readonly Nodes m_nodes;
        private readonly ElementGroups m_groups;

        private void ValidateTimeHistory(IReadOnlyList<TimeHistoryLoadDefinition> timeHistory)
        {
            // Time-history definitions are judged on their CalculateMassSource flag alone, which
            // is the rule's result and is paired with ERROR_TH_DefinitionName; the ?. lets a null
            // action be skipped quietly.
            m_tools.Validate(m_status, definition => definition.CalculateMassSource, timeHistory, Analysis.ERROR_TH_DefinitionName,
                MessageType.Error, () => m_action?.Invoke("Worksheet.Time.History.LoadCases"));
        }

        private void ValidateResponseSpectrum(IReadOnlyList<ResponseSpectrumLoadDefinition> responseSpectrum)
        {
            // First rule: an ASCE_41_13_2 spectrum passes only when the configured damping is
            // NoModalDamping, and any other damping type makes it return false with
            // ERROR_RS_SP_DampingRatio.
            m_tools.Validate(m_status, definition =>
            {
                if (definition.Code == ResponseSpectrumCode.ASCE_41_13_2 && m_config.DampingType != ModalDamping.NoModalDamping)
                    return false;
                return true;
            }, responseSpectrum, Analysis.ERROR_RS_SP_DampingRatio, MessageType.Error, () =>
            {
                m_action?.Invoke("Worksheet.ResponseSpectrum.LoadCases");
            });

            // Second rule applies only under AbsoluteSum combination, where just AISC_15_3 and
            // ASCE_41_13_2 pass; under any other combination method every code passes here.
            m_tools.Validate(m_status, definition =>
            {
                if (m_config.ResponseSpectrumCombination == ResponseSpectrumCombinationMethod.AbsoluteSum)
                {
                    switch (definition.Code)
                    {
                        case ResponseSpectrumCode.AISC_15_3:
                        case ResponseSpectrumCode.ASCE_41_13_2:
                            return true;
                        default:
                            return false;
                    }
                }
                return true;
            }, responseSpectrum, Analysis.ERROR_ASCE_SupportedByCustom, MessageType.Error, () => { m_action?.Invoke("Worksheet.ResponseSpectrum.LoadCases"); });

            // Third rule: ASCE_41_13_2 needs SRSS or CQC. The rules overlap, e.g. ASCE_41_13_2
            // under AbsoluteSum passes the second rule but fails this one, so it still yields an
            // error.
            m_tools.Validate(m_status, definition =>
            {
                if (definition.Code == ResponseSpectrumCode.ASCE_41_13_2)
                {
                    switch (m_config.ResponseSpectrumCombination)
                    {
                        case ResponseSpectrumCombinationMethod.SRSS:
                        case ResponseSpectrumCombinationMethod.CQC:
                            return true;
                        default:
                            return false;
                    }
                }
                return true;
            }, responseSpectrum, Analysis.ERROR_RS_SP14_Supports_SRSS_CQC, MessageType.Error, () => {
                m_action?.Invoke("Worksheet.ResponseSpectrum.LoadCases");
            });
        }

        private void ValidateWind(IReadOnlyList<WindLoadDefinition> wind)
        {
            // Wind uses an overload whose rule builds a list of messages instead of returning a
            // bool, so one definition can report several errors, one per entry.
            m_tools.Validate(m_status, definition =>
            {
                var result = new List<MessageItem>();
                // Factors.Count sets the loop length and Groups is read at the same index, so each
                // factor is paired with the group ID at its position.
                for (var i = 0; i < definition.Factors.Count; ++i)
                {
                    var groupsSet = new HashSet<int>(m_groups.Select(x => x.ID));

                    var groupId = definition.Groups[i];
                    // A group ID missing from the model's groups gets one error and the node test
                    // is skipped for that index.
                    if (!groupsSet.Contains(groupId))
                    {
                        result.Add(new MessageItem(MessageType.Error, Analysis.ERROR_ExposureFactorGroup));
                        continue;
                    }

                    var hasNode = false;
                    // The group is accepted once any of its element IDs is found among the model
                    // nodes; the search stops at the first match.
                    foreach (var nodeId in m_groups[groupId].Elements)
                    {
                        if (m_nodes.Contains(nodeId))
                        {
                            hasNode = true;
                            break;
                        }
                    }

                    // A group with no matching node is reported by name through
                    // ERROR_EXPOSUREFACTOR_GROUP_NO_NODES.
                    if (!hasNode)
                    {
                        result.Add(new MessageItem(MessageType.Error, String.Format(Analysis.ERROR_EXPOSUREFACTOR_GROUP_NO_NODES, m_groups[groupId].Name)));
                    }
                }
                return result;
            }, wind, () => { m_action?.Invoke("Worksheet.WindDefinition.LoadCases"); });
        }

        /// <summary>
        /// config.Message feeds the ValidationTools instance; action may be null, in which case
        /// checks still run but no worksheet key is sent anywhere.
        /// </summary>
        public DefinitionsValidator(DefinitionsValidatorConfig config, Nodes nodes, ElementGroups groups, Action<string> action = null)
        {
            m_config = config;
            m_nodes = nodes;
            m_groups = groups;
            m_action = action;
            m_tools = new ValidationTools(config.Message);
            m_status = new ValidationStatusResult();
        }

        public void Run(DefinitionsToValidate definitions)
        {
            m_status = new ValidationStatusResult();
            ValidateTimeHistory(definitions.TimeHistory);
            ValidateResponseSpectrum(definitions.ResponseSpectrum);
            ValidateWind(definitions.Wind);

            // Only the final Value is copied out, so callers read the outcome from
            // definitions.Status rather than from this validator.
            definitions.Status = m_status.Value;
        }

        public string Name => "Definitions Validator";
        /// <summary>
        /// Name, Guid and TargetType identify this provider to the services layer; the Guid is a
        /// fixed constant and TargetType ties the provider to DefinitionsToValidate inputs.
        /// </summary>
        private static readonly Guid m_guid = new Guid("BB92CF60-05DF-45A1-8D99-8CE73B385B5B");
        public Guid Guid => m_guid;
        public Type TargetType => typeof(DefinitionsToValidate);
    }
}
