/*
 * Checks each reference line in two ways: its geometry must be valid, and it must not sit in an
 * unconnected model made only of reference lines. The unconnected model is found by looking up the
 * line in a map from objects to models. Messages come from the shared ValidationTools, with a
 * callback that opens the reference line properties worksheet. The combined result is then stored
 * in the input's Status.
 */
using System;
using System.Collections.Generic;
using General.Core;
using Bentley.LorneRia.Resources;
using Bentley.LorneRia.Services;
using Bentley.LorneRia.Services.ModelData;
using IServiceProvider = Bentley.LorneRia.Services.IServiceProvider;

namespace Bentley.LorneRia.ValidationTools
{
    public class ReferenceLinesValidator : IServiceProvider
    {
        private ValidationTools m_tools;
        private readonly IReadOnlyDictionary<object, IUnconnectedModel> m_modelsMap;
        private Action<string> m_action;
        /// <summary>
        /// Returns true when every object in the model is a LineModifier, which includes an empty
        /// model.
        /// </summary>
        private bool IsOnlyReferenceLines(IUnconnectedModel model)
        {
            foreach (var obj in model)
            {
                if (!(obj is LineModifier))
                {
                    return false;
                }
            }

            return true;
        }
        public ReferenceLinesValidator(
            ValidationTools tools,
            IReadOnlyDictionary<object, IUnconnectedModel> modelsMap,
            Action<string> action)
        {
            m_tools = tools;
            m_modelsMap = modelsMap;
            m_action = action;
        }

        public void Run(ReferenceLinesToValidate lines)
        {
            var result = new ValidationStatusResult();
            // A line can receive both errors, since neither check returns early.
            m_tools.Validate(result, line =>
            {
                var messages = new List<MessageItem>();
                if (!line.HasValidGeometry())
                {
                    messages.Add(new MessageItem(MessageType.Error, Analysis.ERROR_REFERENCE_LINE_CONNECTIVITY));
                }

                // The line object itself is the map key; a line with no entry skips the
                // unconnected-model check.
                if (m_modelsMap.TryGetValue(line, out var uiModel))
                {
                    if (IsOnlyReferenceLines(uiModel))
                    {
                        messages.Add(new MessageItem(MessageType.Error, Analysis.ERROR_UNCONNECTED_REFERENCE_LINES));
                    }
                }

                return messages;
            }, lines.Lines, () => { m_action.Invoke("Worksheet.ReferenceLine.Properties"); });

            lines.Status = result.Value;
        }

        public string Name => "Reference lines validator";
        public Guid Guid => m_guid;
        public Type TargetType => typeof(ReferenceLinesToValidate);

        /// <summary>
        /// Static with a fixed literal, so all instances share one Guid.
        /// </summary>
        private static Guid m_guid = new Guid("5ADCF339-782A-4364-A09D-533803D373DE");
    }
}
