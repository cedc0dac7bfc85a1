/*
 * Runs up to four checks over a set of nodes: orphan nodes, duplicate nodes within a tolerance,
 * diaphragm consistency, and node relationships. Configuration flags decide which checks run. Each
 * check's outcome is folded into one ValidationStatusResult, whose value becomes the Status of the
 * NodesToValidate. Messages go to the configuration's message list, either added directly or
 * through ValidationTools. ValidationTools is handed a per-item function that returns messages,
 * the items, and a callback. Every callback passes a worksheet key to the action supplied at
 * construction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.GeometryNET;
using General.Core;
using Bentley.LorneRia.Data;
using Bentley.LorneRia.Resources;
using Bentley.LorneRia.Services;
using Bentley.LorneRia.Services.ModelData;
using Bentley.LorneRia.Services.Modeling;
using IServiceProvider = Bentley.LorneRia.Services.IServiceProvider;
using Bentley.LorneRia.Services.Geometry;

namespace Bentley.LorneRia.ValidationTools
{
    /// <summary>
    /// Name, Guid and TargetType at the bottom complete the IServiceProvider members, and
    /// TargetType names NodesToValidate as the input that Run expects.
    /// </summary>
    public class NodesValidator : IServiceProvider
    {
        private readonly NodeValidatorConfiguration m_configuration;
        private readonly Members m_members;
        private readonly Surfaces m_surfaces;
        private readonly SurfaceOpenings m_openings;
        private readonly Areas m_areas;
        private readonly SurfaceModifiers m_regions;
        private readonly LineModifiers m_referenceLines;
        /// <summary>
        /// Only the duplicate-node check uses this tolerance; the diaphragm level check uses
        /// ValidationExtensions.LengthTolerance() instead.
        /// </summary>
        private readonly double m_tolerance;
        private readonly Action<string> m_action;
        /// <summary>
        /// Built around configuration.Message, the same message list that the direct Message.Add
        /// calls in this class write to.
        /// </summary>
        private readonly ValidationTools m_tools;
        public NodesValidator(
            Members members,
            Surfaces surfaces, 
            SurfaceOpenings openings, 
            Areas areas, 
            SurfaceModifiers regions, 
            LineModifiers referenceLines, 
            double tolerance,
            NodeValidatorConfiguration configuration,
            Action<string> action)
        {
            m_members = members;
            m_surfaces = surfaces;
            m_openings = openings;
            m_areas = areas;
            m_regions = regions;
            m_referenceLines = referenceLines;
            m_tolerance = tolerance;
            m_configuration = configuration;
            m_action = action;
            // configuration is dereferenced here, so a null configuration throws during
            // construction.
            m_tools = new ValidationTools(configuration.Message);
        }

        public void Run(NodesToValidate nodesToUpdate)
        {
            // Orphan and duplicate checks return a status that is passed to Check, while the
            // diaphragm and relationship checks hand this result to m_tools.Validate to update.
            var result = new ValidationStatusResult();

            if (m_configuration.CheckOrphanNodes)
            {
                result.Check(ValidateOrphanNodes(
                    m_members,
                    m_surfaces,
                    m_openings,
                    m_areas, 
                    m_regions,
                    m_referenceLines,
                    nodesToUpdate.Nodes));
            }

            if (m_configuration.CheckDuplicateNodes)
            {
                result.Check(ValidateDuplicateNodes(nodesToUpdate.Nodes));
            }

            // The diaphragm ordering and control-node messages are added straight to the message
            // list and do not change result; only the same-level check inside m_tools.Validate
            // feeds into it.
            if (m_configuration.CheckDiaphragms)
            {
                ValidateDiaphragm(nodesToUpdate.Nodes, result);
            }

            if (m_configuration.CheckNodeRelationships)
            {
                ValidateNodeRelationships(nodesToUpdate.Nodes, nodesToUpdate.Displacements, result);
            }

            // When no flag is set, the stored status is whatever a fresh ValidationStatusResult
            // reports.
            nodesToUpdate.Status = result.Value;
        }

        /// <summary>
        /// Compares every node's Y against the first node's Y rather than pairwise. For example,
        /// with a tolerance of 0.001, Y values 3.0, 3.0009 and 2.9991 all pass, even though the
        /// last two differ by 0.0018. An empty list returns false, but ValidateDiaphragm never
        /// passes one, because each of its lists is created holding a node.
        /// </summary>
        private bool IsSameLevel(IList<Node> nodes)
        {
            if (nodes.Count == 0)
            {
                return false;
            }

            var y = nodes[0].Y.ToDouble();
            for (var i = 1; i < nodes.Count; i++)
            {
                if (Math.Abs(nodes[i].Y.ToDouble() - y) > ValidationExtensions.LengthTolerance())
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Groups nodes by diaphragm, then runs three checks: diaphragm IDs must rise with height,
        /// each diaphragm should have exactly one mass-center node, and all nodes of a diaphragm
        /// must share a level.
        /// </summary>
        private void ValidateDiaphragm(IEnumerable<Node> nodes, ValidationStatusResult status)
        {
            // Nodes without a diaphragm are skipped, and every list in the dictionary starts with
            // the node that created it, so no list is empty.
            var uniqueDiaphragms = new Dictionary<Diaphragm, List<Node>>();
            foreach (var node in nodes)
            {
                if (node.Diaphragm != null)
                {
                    if (uniqueDiaphragms.TryGetValue(node.Diaphragm, out var diaphragms))
                    {
                        diaphragms.Add(node);
                    }
                    else
                    {
                        uniqueDiaphragms.Add(node.Diaphragm, new List<Node>{node});                       
                    }
                }
            }

            // Sorts diaphragms by the Y of the first node met for each, not the lowest node. For
            // example, diaphragm ID 1 first met at Y 10 and ID 2 at Y 5 sort as 2 then 1, which
            // trips the ascending-ID error below. Equal Y values keep dictionary order, because
            // OrderBy is stable.
            var diaphragmsWithCoordinates = uniqueDiaphragms.OrderBy(x => x.Value.First().Y.ToDouble()).Select(y => y.Key).ToList();
            if (diaphragmsWithCoordinates.Count > 0)
            {
                var diaphragm = diaphragmsWithCoordinates[0];
                // Walks consecutive pairs in height order; equal IDs are not flagged because the
                // test is strictly greater.
                for (var i = 1; i < diaphragmsWithCoordinates.Count; i++)
                {
                    if (diaphragm.ID > diaphragmsWithCoordinates[i].ID)
                    {
                        m_configuration.Message.Add(MessageType.Error, Bentley.LorneRia.Resources.Analysis.ERROR_DIAPHRAGMS_IN_ASCENDING_ORDER);
                        // Stops after the first out-of-order pair, so at most one ordering error
                        // is reported.
                        break;
                    }

                    diaphragm = diaphragmsWithCoordinates[i];
                }
            }

            var uniqueMassCenter = new Dictionary<Diaphragm, Node>();
            foreach (var keyValue in uniqueDiaphragms)
            {
                var diaphragm = keyValue.Key;
                var diaphragmNodes = keyValue.Value;
                foreach (var node in diaphragmNodes)
                {
                    // The first mass-center node of a diaphragm is kept, and each further one adds
                    // a warning. Three mass-center nodes in one diaphragm therefore give two
                    // warnings.
                    if (node.IsMassCenter)
                    {
                        // one control node for each diaphragm
                        // At the moment diaphragms are NOT linked - they are simply lists of Node objects
                        if (uniqueMassCenter.ContainsKey(diaphragm))
                        {
                            m_configuration.Message.Add(MessageType.Warning, String.Format(Bentley.LorneRia.Resources.Analysis.WARNING_DIAPHRAGM_MORE_THAN_ONE_CONTROL_NODE, diaphragm.ID));
                        }
                        else
                        {
                            uniqueMassCenter.Add(diaphragm, node);
                        }
                    }
                }
            }

            // Raises the error only when some diaphragms have a control node and others do not; if
            // none have one, nothing is reported.
            if (uniqueMassCenter.Count > 0 && uniqueMassCenter.Count != uniqueDiaphragms.Count)
            {
                m_configuration.Message.Add(MessageType.Error, Bentley.LorneRia.Resources.Analysis.ERROR_ALL_DIAPHRAGMS_SHOULD_HAVE_CONTROL_NODE);
            }

            // Diaphragms go to the validator ordered by ID. The lookup inside the check cannot
            // miss, because the keys come from the same dictionary.
            m_tools.Validate(status, diaphragm =>
            {
                var messages = new List<MessageItem>();
                if (!IsSameLevel(uniqueDiaphragms[diaphragm]))
                {
                    messages.Add(new MessageItem(MessageType.Error, Analysis.ERROR_NODES_DIAPHRAGMS_NOT_SAME_LEVEL));
                }
                return messages;
            }, uniqueDiaphragms.Keys.OrderBy(x => x.ID), () =>
            {
                m_action.Invoke("Worksheet.Node.Diaphragms.Connectivity");
            });
        }

        /// <summary>
        /// Nodes that are neither control nor dependent only get a warning if any of the six
        /// direction flags is checked. For control or dependent nodes, belonging to a diaphragm is
        /// an error. Dependent nodes are further checked for missing directions, being a control
        /// node too, enforced displacements, and fixed or spring supports in a checked direction.
        /// </summary>
        private void ValidateNodeRelationships(IEnumerable<Node> nodes, List<NodalEnforcedDisplacement> displacements, ValidationStatusResult status)
        {
            m_tools.Validate(status, node =>
            {
                var messages = new List<MessageItem>();
                if (!node.IsControlNode() && !node.IsDependentNode())
                {
                    //If a node is not a dependent node/control node and has active Node relationships, then issue a warning    
                    if (node.IsFxChecked || node.IsFyChecked || node.IsFzChecked || node.IsMxChecked || node.IsMyChecked || node.IsMzChecked)
                    {
                        messages.Add(new MessageItem(MessageType.Warning, Analysis.WARNING_NODERELATIONS_NOCONTROLNODE));
                    }
                    return messages;
                }

                //What if a node is both control node and part of a Diaphragm
                if (node.Diaphragm != null)
                {
                    messages.Add(new MessageItem(MessageType.Error, Analysis.ERROR_NODERELATIONS_NODEINDIAPHRAGM));
                }

                //If it is a Dependent Node
                if (node.IsDependentNode())
                {
                    //What if no directions are specified in the check box
                    if (!(node.IsFxChecked || node.IsFyChecked || node.IsFzChecked || node.IsMxChecked || node.IsMyChecked || node.IsMzChecked))
                    {
                        messages.Add(new MessageItem(MessageType.Warning, Analysis.WARNING_NODERELATIONS_NODIRECTIONSPECIFIED));
                    }

                    //What if Node is both control node and dependent node
                    if (node.IsControlNode() )
                    {
                        messages.Add(new MessageItem(MessageType.Error, Analysis.ERROR_NODERELATIONS_CONTROLNODECANTBEDEPENDENTNODE));                        
                    }
                    else
                    {
                        //What if dependent node is enforced displacement node
                        var enforcedDisp = displacements.Where(x => x.Node == node).Count();
                        if (enforcedDisp>0)
                        {
                            // Adds this text as an Error-type message, with the node's ID
                            // formatted into it.
                            messages.Add(new MessageItem(MessageType.Error, String.Format(Bentley.LorneRia.Resources.Analysis.WARNING_NODERELATIONS_DEPENDENTNODEENFORCEDDISP, node.ID.ToString())));
                        }
                    

                    //What if dependent node has a support
                    if ((node.TranslationRestraintX == RestraintType.Fixed && node.IsFxChecked) ||
                        (node.TranslationRestraintY == RestraintType.Fixed && node.IsFyChecked) ||
                        (node.TranslationRestraintZ == RestraintType.Fixed && node.IsFzChecked) ||
                        (node.RotationRestraintX == RestraintType.Fixed && node.IsMxChecked) ||
                        (node.RotationRestraintY == RestraintType.Fixed && node.IsMyChecked) ||
                        (node.RotationRestraintZ == RestraintType.Fixed && node.IsMzChecked))
                    {
                        messages.Add(new MessageItem(MessageType.Error, Analysis.ERROR_NODERELATIONS_DEPENDENTNODESUPPORTISSUE));
                    }

                    //What if dependent node has spring restraint
                    if ((node.TranslationSpringX.Value > 0 && node.IsFxChecked) ||
                        (node.TranslationSpringY.Value > 0 && node.IsFyChecked) ||
                        (node.TranslationSpringZ.Value > 0 && node.IsFzChecked) ||
                        (node.RotationSpringX.Value > 0 && node.IsMxChecked) ||
                        (node.RotationSpringY.Value > 0 && node.IsMyChecked) ||
                        (node.RotationSpringZ.Value > 0 && node.IsMzChecked))
                    {
                        messages.Add(new MessageItem(MessageType.Error, Analysis.ERROR_NODERELATIONS_DEPENDENTNODESUPPORTISSUE));
                    }

                    }
                }
                return messages;
            }, nodes, () => { m_action.Invoke("Worksheet.Node.Relationships"); });
        }

        /// <summary>
        /// Lazily yields each object's ID as text, in list order; no work happens until the result
        /// is enumerated.
        /// </summary>
        private IEnumerable<string> GetIds(IReadOnlyList<ObjectItem> objects)
        {
            foreach (var item in objects)
            {
                yield return item.ID.ToString();
            }
        }

        /// <summary>
        /// Orphan detection is left entirely to ModelingService.OrphanNodes, which is given every
        /// model collection. Any orphans found are reported together in one warning with a callback
        /// to the coordinates worksheet.
        /// </summary>
        private ValidationStatus ValidateOrphanNodes(
            Members members,
            Surfaces surfaces,
            SurfaceOpenings openings,
            Areas areas, SurfaceModifiers regions, 
            LineModifiers referenceLines,
            IEnumerable<Node> nodes)
        {
            var status = ValidationStatus.Passed;
            var orphanNodes = ModelingService.OrphanNodes(
            members, 
            surfaces, 
            openings, 
            areas,
            regions,
            referenceLines,
            nodes);
            if (orphanNodes.Count > 0)
            {
                m_configuration.Message.Add(
                    MessageType.Warning, 
                    Analysis.WARNING_ORPHAN_NODES, 
                    orphanNodes, 
                    () => { m_action.Invoke("Worksheet.Node.Coordinates"); });
                status = ValidationStatus.Warnings;
            }

            return status;
        }

        private ValidationStatus ValidateDuplicateNodes(IEnumerable<Node> nodes)
        {
            var status = ValidationStatus.Passed;            
            // Each group returned adds its own warning, and the status becomes Warnings if there
            // is at least one group.
            var duplicated = ModelingService.DuplicatedNodes(nodes, m_tolerance);
            foreach (var duplication in duplicated)
            {
                m_configuration.Message.Add(
                    MessageType.Warning, 
                    Analysis.WARNING_DUPLICATED_NODES, 
                    duplication,
                    () => { m_action.Invoke("Worksheet.Node.Coordinates"); });
                status = ValidationStatus.Warnings;
            }

            return status;
        }

        public System.Guid Guid => m_guid;
        public string Name => Analysis.INFO_NodesValidator;
        public Type TargetType => typeof(NodesToValidate);
        /// <summary>
        /// Assigned a fixed literal, so every instance reports the same Guid.
        /// </summary>
        private readonly Guid m_guid = new Guid("4D41A109-3D5D-4BCF-9335-6F8154074D79");
    }
}
