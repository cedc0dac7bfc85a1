/*
 * Checks enforced nodal displacements against the restraints of the nodes they act on. Run groups
 * the displacements by node and then passes every distinct node to ValidationTools.Validate. The
 * callback raises an error when a Free degree of freedom carries a displacement above tolerance.
 * It raises a warning when the node has a spring whose stiffness is above tolerance. The merged
 * outcome is stored on the input's Status.
 */
using General.Core;
using Bentley.LorneRia.Data;
using Bentley.LorneRia.Resources;
using Bentley.LorneRia.Services;
using Bentley.LorneRia.Services.ModelData;
using Bentley.Structural.Units;
using System;
using System.Collections.Generic;

namespace Bentley.LorneRia.ValidationTools
{
    public class SupportsValidator : Services.IServiceProvider
    {
        private static Guid m_guid = new Guid("1CB00E39-C1CA-4AE0-A8B7-5C464CFBA31C");

        private readonly ValidationTools m_tools;
        private readonly Action<string> m_action;

        public SupportsValidator(ValidationTools tools, Action<string> action)
        {
            m_tools = tools;
            m_action = action;
        }

        public void Run(SupportsToValidate supports)
        {
            var result = new ValidationStatusResult();

            // Several displacements can target the same node, so grouping them lets each node be
            // validated once while every displacement on it is still checked.
            var nodesList = new Dictionary<Node, List<NodalEnforcedDisplacement>>();
            foreach (var item in supports.Displacements)
            {
                if (nodesList.TryGetValue(item.Node, out var list))
                    list.Add(item);
                else
                    nodesList.Add(item.Node, new List<NodalEnforcedDisplacement> { item });
            }

            m_tools.Validate(result,
                node =>
                {
                    var messages = new List<MessageItem>();
                    // This lookup cannot miss, because Validate is given only nodesList.Keys.
                    if (HasReleasedDisplacement(node, nodesList[node]))
                        messages.Add(new MessageItem(MessageType.Error, Analysis.ERROR_NODAL_IN_NON_SUPPORTED_DEGREE));
                    if (HasSpring(node))
                        messages.Add(new MessageItem(MessageType.Warning, Analysis.WARNING_SPRINGS_WITH_ENFORCED_DISPLACEMENT));
                    return messages;
                },
                nodesList.Keys,
                () => m_action("Worksheet.Node.Supports"));

            supports.Status = result.Value;
        }

        /// <summary>
        /// True when any of the six degrees of freedom uses a Spring restraint whose stiffness is
        /// not below tolerance; a spring restraint with negligible stiffness does not count.
        /// </summary>
        private bool HasSpring(Node node)
        {
            if ((node.TranslationRestraintX == RestraintType.Spring && !(node.TranslationSpringX.IsLessThanTolerance()))
                || (node.TranslationRestraintY == RestraintType.Spring && !(node.TranslationSpringY.IsLessThanTolerance()))
                || (node.TranslationRestraintZ == RestraintType.Spring && !(node.TranslationSpringZ.IsLessThanTolerance()))
                || (node.RotationRestraintX == RestraintType.Spring && !(node.RotationSpringX.IsLessThanTolerance()))
                || (node.RotationRestraintY == RestraintType.Spring && !(node.RotationSpringY.IsLessThanTolerance()))
                || (node.RotationRestraintZ == RestraintType.Spring && !(node.RotationSpringZ.IsLessThanTolerance())))
                return true;
            return false;
        }

        /// <summary>
        /// Returns true at the first displacement that moves a degree the node leaves Free, for
        /// example TranslationRestraintZ Free with a DZ above tolerance. Displacements on
        /// restrained or spring degrees, or values within tolerance, pass.
        /// </summary>
        private bool HasReleasedDisplacement(Node node, List<NodalEnforcedDisplacement> list)
        {
            foreach (var disp in list)
            {
                // Pairs each restraint with its matching displacement component, translations
                // first and then rotations.
                foreach (var (restraint, value) in new[] {
                    (node.TranslationRestraintX, disp.DX),
                    (node.TranslationRestraintY, disp.DY),
                    (node.TranslationRestraintZ, disp.DZ),
                    (node.RotationRestraintX, disp.RX),
                    (node.RotationRestraintY, disp.RY),
                    (node.RotationRestraintZ, disp.RZ),
                })
                    if (restraint == RestraintType.Free && !value.IsLessThanTolerance())
                        return true;
            }
            return false;
        }

        public Guid Guid => m_guid;

        public string Name => Analysis.INFO_SupportsValidator;

        public Type TargetType => typeof(SupportsToValidate);
    }
}
