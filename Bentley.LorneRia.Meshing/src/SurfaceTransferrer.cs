/*
 * Copies a source surface's settings onto the shells it was split into, and translates its
 * node-level links into the target model. Run reads the surface and its shells from a SurfaceData.
 * With more than one shell, each shell takes the source properties, overridden where a per-shell
 * modifier supplies a value. It then assigns a rigid diaphragm and a control-node relationship,
 * either to every shell node when all source nodes agree, or per source boundary edge through the
 * edges collector. Source diaphragms and control nodes are mapped to target-model objects by Guid.
 * Edge and corner restraints are then merged onto the shells' corner restraints, whatever the
 * shell count.
 */
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using Bentley.LorneRia.Resources;
using Bentley.LorneRia.Services;
using Bentley.LorneRia.Services.ModelData;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.LorneRia.Meshing
{
    public class SurfaceTransferrer : Services.IServiceProvider
    {
        /// <summary>
        /// Static and fixed, so every instance reports the same provider identifier through Guid.
        /// </summary>
        private static Guid m_guid = new Guid("B9C60C38-D7E5-4F44-8430-DA521CF5E662");

        /// <summary>
        /// Returns the shell edges that correspond to a source boundary edge; the per-edge
        /// assignment and restraint passes use it to reach the shell nodes along that edge.
        /// </summary>
        private readonly SurfaceEdgesCollector m_surfaceEdgesCollector;
        /// <summary>
        /// Indexed by Guid to swap a source diaphragm for the matching target-model diaphragm.
        /// </summary>
        private readonly Diaphragms m_diaphrams;
        /// <summary>
        /// Indexed by Guid to swap a source control node for the matching target-model node.
        /// </summary>
        private readonly Nodes m_nodes;
        /// <summary>
        /// May be null; Run checks this before looking up modifiers.
        /// </summary>
        private readonly SurfaceModifiersMap m_surfaceModifiersMap;
        private readonly double m_tolerance;

        /// <summary>
        /// Lazily yields each distinct node across all shells once, in first-seen order. A node
        /// shared by two shells is yielded only for the first, so callers touch it once.
        /// </summary>
        private IEnumerable<Node> EnumerateNodes(IEnumerable<Surface> shells)
        {
            HashSet<Node> nodes = new HashSet<Node>();
            foreach (Surface shell in shells)
            {
                foreach (Node n in shell.Nodes)
                {
                    if (!nodes.Contains(n))
                    {
                        yield return n;
                        nodes.Add(n);
                    }
                }
            }
        }

        /// <summary>
        /// Yields both end nodes of each edge, skipping repeats. For edges (A,B),(B,C) it yields A,
        /// B, C.
        /// </summary>
        private IEnumerable<Node> EnumerateNodes(IEnumerable<SurfaceEdge> edges)
        {
            HashSet<Node> nodes = new HashSet<Node>();
            foreach (SurfaceEdge edge in edges)
            {
                foreach (Node n in new Node[] { edge.Node1, edge.Node2 })
                {
                    if (!nodes.Contains(n))
                    {
                        yield return n;
                        nodes.Add(n);
                    }
                }
            }
        }

        public SurfaceTransferrer(SurfaceEdgesCollector surfaceEdgesCollector, Diaphragms diaphrams, Nodes nodes, SurfaceModifiersMap surfaceModifiers, double tolerance)
        {
            m_surfaceEdgesCollector = surfaceEdgesCollector;
            this.m_diaphrams = diaphrams;
            this.m_nodes = nodes;
            m_surfaceModifiersMap = surfaceModifiers;
            m_tolerance = tolerance;
        }

        public virtual void Run(SurfaceData surfaceData)
        {
            Surface surface = surfaceData.Surface;
            IReadOnlyList<Surface> shells = surfaceData.Shells;

            // A single shell gets no property copy or diaphragm and relationship transfer; only
            // restraint consolidation below runs for it.
            if (shells.Count > 1)
            {
                // The local axis is computed once from the source surface and reused as the
                // alignment target for every shell.
                var localAxis = new SurfaceLocalAxis()[surface];
                var thickness = surface.Thickness;
                var material = surface.Material;
                var meshSize = surface.MeshSize;
                var alignment = surface.Alignment;
                foreach (var shell in shells)
                {
                    // A modifier replaces only the values it sets: null thickness, material or
                    // mesh size, and an Undefined alignment, fall back to the source surface's
                    // values.
                    if (m_surfaceModifiersMap != null && m_surfaceModifiersMap.TryGetValue(shell, out SurfaceModifier modifier))
                    {
                        shell.Thickness = modifier.Thickness ?? thickness;
                        shell.Material = modifier.Material ?? material;
                        shell.MeshSize = modifier.MeshSize ?? meshSize;
                        shell.Alignment = modifier.Alignment == SurfaceAlignment.Undefined ? alignment : modifier.Alignment;
                    }
                    else
                    {
                        shell.Thickness = thickness;
                        shell.Material = material;
                        shell.MeshSize = meshSize;
                        shell.Alignment = alignment;
                    }

                    shell.Story = surface.Story;
                    shell.Rotation = Quantity.FromA(0, AngleUnit.Degrees);
                    shell.TryAlignLocalAxisTo(localAxis);
                    shell.IgnoreSelfWeight = surface.IgnoreSelfWeight;
                    shell.MatAxialBehaviour = surface.MatAxialBehaviour;
                    shell.MatSubgradeModulus = surface.MatSubgradeModulus;
                    shell.SupportDirection = surface.SupportDirection;
                    shell.Description = surface.Description;
                    shell.Attribute = surface.Attribute;
                }

                // If every source node shares one diaphragm, it goes to all shell nodes. Otherwise
                // each boundary edge whose two ends agree is handled separately.
                if (IsDiaphragmUnique(surface, out Diaphragm diaphragm))
                    AssignRigidDiaphragmToCompleteSurface(surface, shells, diaphragm);
                else
                    AssignRigidDiaphragmToEdges(surface, shells);

                // The same whole-surface or per-edge choice is made for the control node and its
                // six Fx–Mz flags.
                if (IsNodeRelationshipUnique(surface, out Node controlNode, out bool Fx, out bool Fy, out bool Fz, out bool Mx, out bool My, out bool Mz))
                    AssignNodeRelationshipToCompleteSurface(surface, shells, controlNode, Fx, Fy, Fz, Mx, My, Mz);
                else
                    AssignNodeRelationshipToEdges(surface, shells);
            }
            // Runs whether or not the surface was split.
            ConsolidateEdgeAndNodeReleases(surface, shells);
        }

        /// <summary>
        /// Takes the first node's diaphragm as the reference and returns false at the first node
        /// whose diaphragm differs under !=. An empty node list, or nodes that all have no
        /// diaphragm, return true with a null diaphragm.
        /// </summary>
        private bool IsDiaphragmUnique(Surface surface, out Diaphragm diaphragm)
        {
            diaphragm = null;
            bool first = false;
            foreach (Node node in surface.Nodes)
            {
                if (!first)
                {
                    diaphragm = node.Diaphragm;
                    first = true;
                }
                else
                {
                    if (diaphragm != node.Diaphragm)
                        return false;
                }
            }
            return true;
        }

        private void AssignRigidDiaphragmToCompleteSurface(Surface surface, IReadOnlyList<Surface> shells, Diaphragm diaphragm)
        {
            // A null diaphragm (all nodes unassigned) leaves the shell nodes' diaphragms
            // unchanged.
            if (diaphragm == null)
                return;

            // Find corresponding diaphragm in the target model
            diaphragm = m_diaphrams[diaphragm.Guid];

            foreach (Node node in EnumerateNodes(shells))
                node.Diaphragm = diaphragm;
        }

        private void AssignRigidDiaphragmToEdges(Surface surface, IReadOnlyList<Surface> shells)
        {
            // Edge i runs from node i to node (i+1) mod count, so the last edge closes the loop.
            // With 4 nodes the edges are 0-1, 1-2, 2-3, 3-0.
            for (int i = 0; i < surface.Nodes.Count; i++)
            {
                Diaphragm diaphragm = null;
                var edge = new SurfaceEdge(surface.Nodes[i], surface.Nodes[(i + 1) % surface.Nodes.Count], surface);
                // Only an edge whose two end nodes share the same non-null diaphragm assigns
                // anything. Because shared corner nodes are reached from two edges, a later edge
                // overwrites an earlier one's value.
                if (edge.Node1.Diaphragm == edge.Node2.Diaphragm)
                    diaphragm = edge.Node1.Diaphragm;

                if (diaphragm == null)
                    continue;

                // Find corresponding diaphragm in the target model
                diaphragm = m_diaphrams[diaphragm.Guid];

                foreach (Node node in EnumerateNodes(m_surfaceEdgesCollector.SurfaceEdges(edge)))
                    node.Diaphragm = diaphragm;
            }
        }

        /// <summary>
        /// The first node sets the reference control node and flags. Each later node must match the
        /// control node ID and all six flags. If the first node has no control node, any second
        /// node makes the result false.
        /// </summary>
        private bool IsNodeRelationshipUnique(Surface surface, out Node controlNode, out bool Fx, out bool Fy, out bool Fz, out bool Mx, out bool My, out bool Mz)
        {
            controlNode = null;
            Mz = My = Mx = Fz = Fy = Fx = default;
            bool first = false;
            foreach (var node in surface.Nodes)
            {
                if (!first)
                {
                    controlNode = node.ControlNode;
                    Fx = node.IsFxChecked;
                    Fy = node.IsFyChecked;
                    Fz = node.IsFzChecked;
                    Mx = node.IsMxChecked;
                    My = node.IsMyChecked;
                    Mz = node.IsMzChecked;

                    first = true;
                }
                else
                {
                    // A null reference control node therefore sends any surface with two or more
                    // nodes to per-edge assignment. A one-node or empty surface returns true with
                    // a null control node, which the caller then ignores.
                    if (controlNode != null)
                    {
                        if (controlNode.ID == node.ControlNodeID &&
                            Fx == node.IsFxChecked &&
                            Fy == node.IsFyChecked &&
                            Fz == node.IsFzChecked &&
                            Mx == node.IsMxChecked &&
                            My == node.IsMyChecked &&
                            Mz == node.IsMzChecked)
                            continue;
                    }
                    return false;
                }
            }
            return true;
        }

        private void AssignNodeRelationshipToCompleteSurface(Surface surface, IReadOnlyList<Surface> shells,
            Node controlNode, bool Fx, bool Fy, bool Fz, bool Mx, bool My, bool Mz)
        {
            // Without a control node nothing is written, so shell nodes keep their current
            // relationship settings.
            if (controlNode == null)
                return;

            // Find corresponding node in the target model
            controlNode = m_nodes[controlNode.Guid];

            foreach (Node node in EnumerateNodes(shells))
            {
                // The target node's ID is stored, not the source node's, so shell nodes reference
                // the target model.
                node.ControlNodeID = controlNode.ID;
                node.IsFxChecked = Fx;
                node.IsFyChecked = Fy;
                node.IsFzChecked = Fz;
                node.IsMxChecked = Mx;
                node.IsMyChecked = My;
                node.IsMzChecked = Mz;
            }
        }

        private void AssignNodeRelationshipToEdges(Surface surface, IReadOnlyList<Surface> shells)
        {
            for (int i = 0; i < surface.Nodes.Count; i++)
            {
                Node controlNode = null;
                bool fx = false, fy = false, fz = false, mx = false, my = false, mz = false;
                var edge = new SurfaceEdge(surface.Nodes[i], surface.Nodes[(i + 1) % surface.Nodes.Count], surface);
                // Both end nodes must agree on control node ID and all six flags. The values are
                // then taken from Node1, and edges that disagree are skipped.
                if (edge.Node1.ControlNodeID == edge.Node2.ControlNodeID &&
                    edge.Node1.IsFxChecked == edge.Node2.IsFxChecked &&
                    edge.Node1.IsFyChecked == edge.Node2.IsFyChecked &&
                    edge.Node1.IsFzChecked == edge.Node2.IsFzChecked &&
                    edge.Node1.IsMxChecked == edge.Node2.IsMxChecked &&
                    edge.Node1.IsMyChecked == edge.Node2.IsMyChecked &&
                    edge.Node1.IsMzChecked == edge.Node2.IsMzChecked)
                {
                    controlNode = edge.Node1.ControlNode;
                    fx = edge.Node1.IsFxChecked;
                    fy = edge.Node1.IsFyChecked;
                    fz = edge.Node1.IsFzChecked;
                    mx = edge.Node1.IsMxChecked;
                    my = edge.Node1.IsMyChecked;
                    mz = edge.Node1.IsMzChecked;
                }

                // An edge that disagrees, or whose agreed control node is null, is skipped.
                if (controlNode == null)
                    continue;

                // Find corresponding node in the target model
                controlNode = m_nodes[controlNode.Guid];

                foreach (var node in EnumerateNodes(m_surfaceEdgesCollector.SurfaceEdges(edge)))
                {
                    node.ControlNodeID = controlNode.ID;
                    node.IsFxChecked = fx;
                    node.IsFyChecked = fy;
                    node.IsFzChecked = fz;
                    node.IsMxChecked = mx;
                    node.IsMyChecked = my;
                    node.IsMzChecked = mz;
                }
            }
        }

        private void ConsolidateEdgeAndNodeReleases(Surface surface, IReadOnlyList<Surface> shells)
        {
            // Assigning Edge Restraints from MS-9724
            // Edge restraints are not applicable for Surface represenging 2D Contour. If only single surface was present, assigned restraints to that surface (i.e. to 2D contour).
            // If there are more than one shells, assign the edge restraints to shells. In this case, select the surface on the basis of ID. We don't have any other unique identical to map 
            // 2D contour to its corresponding shells.

            Surface tempSurface = shells.FirstOrDefault(x => x.ID == surface.ID);
            // The shell that carries the source surface's ID starts with its edge and corner
            // restraints cleared before they are rebuilt below.
            if (tempSurface != null)
            {
                tempSurface.EdgeRestraints = null;
                tempSurface.CornerRestraints = null;
            }

            // Undefined corner restraints are left out, so only real source corner restraints can
            // override edge restraints. Dictionary.Add throws if the same node appears twice in
            // surface.Nodes.
            var tempCR = new Dictionary<Node, SurfaceCornerRestraint>(); //map with corner restraint from source surface
            for (int i = 0; i < surface.Nodes.Count; i++)
            {
                if (surface.CornerRestraints[i] != SurfaceCornerRestraint.Undefined)
                    tempCR.Add(surface.Nodes[i], surface.CornerRestraints[i]);
            }

            // Lets each edge node reach every shell that contains it, so the restraint reaches all
            // of them.
            var nodes = new Dictionary<Node, List<Surface>>();  //map of nodes to list of surfaces the node is a part of
            foreach (Surface shell in shells)
            {
                foreach (Node node in shell.Nodes)
                {
                    if (!nodes.TryGetValue(node, out List<Surface> surfaceList))
                    {
                        surfaceList = new List<Surface>();
                        nodes.Add(node, surfaceList);
                    }
                    surfaceList.Add(shell);
                }
            }

            // One slot per shell node, holding the count of that shell's nodes on the edge that
            // last set the node's restraint. Unvisited slots are 0.
            var edgeProcessedPoints = new Dictionary<Surface, int[]>();  //list surfaces with number of EdgeRestraints nodes processed. We don't want to process second time same node of the surface is EdgeRestraints of the boundary

            for (int i = 0; i < surface.Nodes.Count; i++)
            {
                // Edge restraint i belongs to the edge from node i to the next node and is
                // converted to the corner-restraint type before it is compared or merged.
                SurfaceCornerRestraint restraint = TransferTools.ToCornerRestraint(surface.EdgeRestraints[i]);
                if (restraint == SurfaceCornerRestraint.Undefined)
                    continue;

                var edge = new SurfaceEdge(surface.Nodes[i], surface.Nodes[(i + 1) % surface.Nodes.Count], surface); //source surfaces edge
                // This is lazy and runs again in each Intersect below, so the collector is queried
                // once per shell visit.
                var edgePoints = EnumerateNodes(m_surfaceEdgesCollector.SurfaceEdges(edge));
                foreach (Node point in edgePoints)
                {
                    // A node that has its own source corner restraint keeps that value instead of
                    // the edge's restraint.
                    if (!tempCR.TryGetValue(point, out SurfaceCornerRestraint tempCor))
                        tempCor = restraint;

                    foreach (Surface shell in nodes[point])
                    {
                        // This index lines up the node with the shell's CornerRestraints entry and
                        // its slot in edgeProcessedPoints.
                        int index = shell.Nodes.ToList().IndexOf(point);
                        List<SurfaceCornerRestraint> crl = shell.CornerRestraints.ToList(); //temporary list of CR for update
                        // Counts the shell's nodes on this source edge. The count is at least 1
                        // because point itself is one of them.
                        int pointCount = shell.Nodes.Intersect(edgePoints).Count();
                        if (!edgeProcessedPoints.ContainsKey(shell))
                            edgeProcessedPoints[shell] = new int[shell.Nodes.Count];

                        // The first visit always overwrites, since 0 is below pointCount. A later
                        // edge with the same count merges through GetCritical, and a smaller count
                        // leaves the value. Example: a corner first set by an edge with 3 shell
                        // nodes merges with a second 3-node edge, but is kept against a 2-node
                        // edge.
                        if (edgeProcessedPoints[shell][index] == pointCount)  //do not process same node second time. Since this is edge node, it could be processed twice.
                            crl[index] = TransferTools.GetCritical(crl[index], tempCor);
                        else if (edgeProcessedPoints[shell][index] < pointCount)
                        {
                            crl[index] = tempCor;
                            edgeProcessedPoints[shell][index] = pointCount;
                        }

                        // Written back on every pass so the next edge reads the updated list.
                        shell.CornerRestraints = (IReadOnlyList<SurfaceCornerRestraint>)crl;
                    }
                }
            }
        }

        public Guid Guid
        {
            get { return m_guid; }
        }

        public string Name
        {
            // Display name comes from the localized meshing resources.
            get { return Bentley.LorneRia.Resources.Meshing.TEXT_SurfacePropertiesTransferrer; }
        }

        public Type TargetType
        {
            // Matches the SurfaceData parameter that Run takes.
            get { return typeof(SurfaceData); }
        }
    }
}
