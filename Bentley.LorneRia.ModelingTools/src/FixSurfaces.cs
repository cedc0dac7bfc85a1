/*
 * Repairs selected surfaces in two passes driven by Run. First it asks ModelingService for groups
 * of duplicated nodes on each surface, using m_tolerance, and purges each group against the model
 * collections given to the constructor. Then it flattens warped surfaces by projecting
 * out-of-plane nodes onto a reference plane. Selection problems are posted to the messaging
 * service as errors.
 */
using System;
using System.Collections.Generic;
using Bentley.GeometryNET;
using Bentley.LorneRia.Resources;
using Bentley.LorneRia.Services;
using Bentley.LorneRia.Services.Geometry;
using Bentley.Structural.Geometry;
using Bentley.LorneRia.Services.Modeling;
using Bentley.LorneRia.Services.ModelData;
using Bentley.Structural.Units;
using System.Linq;

namespace Bentley.LorneRia.ModelingTools
{
    public class FixSurfaces : Services.IServiceProvider
    {
        private readonly Nodes m_nodes;
        private readonly Surfaces m_surfaces;
        private readonly Members m_members;
        private readonly SurfaceOpenings m_openings;
        private readonly Areas m_areas;
        private readonly IMessaging m_messaging;
        /// <summary>
        /// Distance handed to ModelingService.DuplicatedNodes when grouping duplicate nodes.
        /// </summary>
        private readonly double m_tolerance;
        /// <summary>
        /// Largest local Z a node may have before FixWarped moves it onto the plane.
        /// </summary>
        private readonly double m_outOfPlaneTolerance;
        /// <summary>
        /// Concatenates the node lists of the given surfaces in order, so a node shared by several
        /// surfaces appears once per surface.
        /// </summary>
        private IEnumerable<Node> CollectNodes(IEnumerable<Surface> surfaces)
        {
            var nodes = new List<Node>();
            foreach (var surface in surfaces)
            {
                nodes.AddRange(surface.Nodes);
            }

            return nodes;
        }
        /// <summary>
        /// Compares each surface's nodes with all model nodes and passes every duplicate group to
        /// PurgeNodes with the member, surface, opening and area collections.
        /// </summary>
        private void FixNodesConnectivity(IEnumerable<Surface> surfacesSelected)
        {
            foreach (var surface in surfacesSelected)
            {
                var duplicatedNodesGroups = ModelingService.DuplicatedNodes(surface.Nodes, m_nodes, m_tolerance);
                foreach (var duplicated in duplicatedNodesGroups)
                {
                    ModelingService.PurgeNodes(m_members, m_surfaces, m_openings, m_areas, duplicated);
                }
            }
        }

        /// <summary>
        /// Makes each surface's node list start at the first node of its longest edge.
        /// </summary>
        private void LineUpNodesConnectivity(IEnumerable<Surface> surfacesSelected)
        {
            foreach (var surface in surfacesSelected)
            {
                CalculateLongestSide(surface.Nodes, out var firstNode);
                LineUpNodes(surface, firstNode);
            }
        }
        /// <summary>
        /// Checks run in order, and the first failure posts one error and stops before any node
        /// moves: no surface, a node count other than zero or three, or three nodes that give no
        /// axis.
        /// </summary>
        private void FixWarped(IReadOnlyList<Surface> surfacesSelected, IReadOnlyList<Node> nodesSelected)
        {
            if (surfacesSelected.Count == 0)
            {
                m_messaging.Add(MessageType.Error, Resources.ModelingTools.ERROR_ONE_SURFACE_MUST_BE_SELECTED);
                return;
            }
            var localAxis = new SurfaceLocalAxis();
            if (nodesSelected.Count != 0 && nodesSelected.Count != 3)
            {
                m_messaging.Add(MessageType.Error, Resources.ModelingTools.ERROR_SELECT_THREE_NODES_OR_UNSELECT_ALL);
                return;
            }
            IAxis axis = null;
            if (nodesSelected.Count == 3)
            {
                if (!OrthogonalAxis.TryFromThreePoints(nodesSelected[0].Point3D, nodesSelected[1].Point3D, nodesSelected[2].Point3D, out axis))
                {
                    m_messaging.Add(MessageType.Error, Resources.ModelingTools.ERROR_AXIS_CREATION_FAILED);
                    return;
                }
            }
            foreach (var surface in surfacesSelected)
            {
                // Three selected nodes give one shared plane for all surfaces; otherwise each
                // surface uses its own local axis. A node shared by two surfaces is checked
                // against each in turn, so the later surface decides its final position.
                var surfaceAxis = axis ?? localAxis[surface];
                foreach (var node in surface.Nodes)
                {
                    var toLocal = surfaceAxis.WorldToLocal(node.Point3D);
                    // Example: with tolerance 0.01, local (2, 3, 0.05) becomes local (2, 3, 0) and
                    // is converted back to world coordinates, while local Z 0.005 is left alone.
                    if (Math.Abs(toLocal.Z) > m_outOfPlaneTolerance)
                    {
                        var orthogonal = surfaceAxis.LocalToWorld(DPoint3d.FromXY(toLocal.X, toLocal.Y));
                        node.X = Quantity.FromL(orthogonal.X, GlobalUnitSystem.Length.Unit);
                        node.Y = Quantity.FromL(orthogonal.Y, GlobalUnitSystem.Length.Unit);
                        node.Z = Quantity.FromL(orthogonal.Z, GlobalUnitSystem.Length.Unit);
                    }
                }
            }
        }
        /// <summary>
        /// Walks the nodes as a closed polygon, including the edge from the last node back to the
        /// first, and returns the start of the longest edge. The strict &gt; keeps the earliest
        /// edge on ties, and the list needs at least one node. Example: (0,0), (4,0), (4,1) give
        /// edges 4, 1 and about 4.12, so the third node is returned.
        /// </summary>
        private void CalculateLongestSide(IReadOnlyList<Node> nodes, out Node firstNode)
        {
            firstNode = nodes[0];
            var longestSide = 0.0;
            for (var i = 0; i < nodes.Count; i++)
            {
                var currentNode = nodes[i];
                var nextNode = i == nodes.Count - 1 ? nodes[0] : nodes[i + 1];
                var distance = currentNode.Point3D.Distance(nextNode.Point3D);
                if (distance > longestSide)
                {
                    longestSide = distance;
                    firstNode = currentNode;
                }
            }
        }
        /// <summary>
        /// Rotates the list so firstNode leads while cyclic order is kept: A, B, C, D with C gives
        /// C, D, A, B. If firstNode is absent, IndexOf returns -1 and the order stays unchanged.
        /// </summary>
        private void LineUpNodes(Surface surface, Node firstNode)
        {
            var newSequence = new List<Node>();
            var fromFirstNode = new List<Node>();
            var beforeFirstNode = new List<Node>();
            var index = surface.Nodes.ToList().IndexOf(firstNode);
            for (var i = 0; i < surface.Nodes.Count; i++)
            {
                if (i < index)
                {
                    beforeFirstNode.Add(surface.Nodes[i]);
                }
                else
                    if (i >= index)
                    fromFirstNode.Add(surface.Nodes[i]);
            }
            newSequence.AddRange(fromFirstNode);
            newSequence.AddRange(beforeFirstNode);
            surface.Nodes = newSequence;
        }
        private readonly Guid m_guid = new Guid(0xE6A9056E, 0x5D21, 0x4A55, 0xB4, 0x3C, 0xDA, 0x19, 0x6B, 0xF5, 0x9B, 0xC8);
        public FixSurfaces(Nodes nodes,Surfaces surfaces,Members members,
            SurfaceOpenings openings,Areas areas, IMessaging messaging, double tolerance, double outOfPlaneTolerance)
        {
            m_nodes = nodes;
            m_surfaces = surfaces;
            m_members = members;
            m_openings = openings;
            m_areas = areas;
            m_messaging = messaging;
            m_tolerance = tolerance;
            m_outOfPlaneTolerance = outOfPlaneTolerance;
        }
        /// <summary>
        /// Merging runs before flattening, and the nodes are turned into a list only afterwards. An
        /// empty surface selection does nothing in the first pass and posts an error in the second.
        /// </summary>
        public void Run(ModelEntities modelEntities)
        {
            FixNodesConnectivity(modelEntities.Surfaces);
            FixWarped(modelEntities.Surfaces.ToList(), modelEntities.Nodes.ToList());
        }
        public Guid Guid => m_guid;
        public string Name => Resources.ModelingTools.INFO_FixSurfaces;
        public Type TargetType => typeof(ModelEntities);
    }
}
