/*
 * Carries properties of an original reference line over to the segments that replace it. If the
 * line has a support, Run first spreads it to the end nodes of each segment and clears the first
 * segment's own support. It then gives every segment node the line's diaphragm and control-node
 * settings, but only where both original end nodes agree on them. The diaphragm and control node
 * are fetched by Guid from the collections passed to the constructor, and nodes shared by adjacent
 * segments are updated once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.LorneRia.Services;
using Bentley.LorneRia.Services.ModelData;

namespace Bentley.LorneRia.Meshing
{
    /// <summary>
    /// Serves to transfer reference line data
    /// </summary>
    public class ReferenceLineTransferrer : Services.IServiceProvider
    {
        static readonly Guid m_guid = new Guid("96BDAB65-BC07-46B0-B206-DC0A390DFF12");

        /// <summary>
        /// Assigns a support to one node within a given distance tolerance.
        /// </summary>
        private readonly LineSupportTransfer m_supportTransfer;

        private readonly LineLocalAxis m_lineLocalAxis;

        private readonly Diaphragms m_diaphrams;

        private readonly Nodes m_nodes;

        private readonly double m_tolerance;

        /// <summary>
        /// Yields the two end nodes of one segment, Node1 first.
        /// </summary>
        private IEnumerable<Node> EnumerateNodes(LineModifier line)
        {
            yield return line.Node1;
            yield return line.Node2;
        }

        /// <summary>
        /// Lazily yields each distinct end node once, in first-seen order; segments A-B and B-C
        /// yield A, B, C. The set is built inside the iterator, so each enumeration starts empty.
        /// </summary>
        private IEnumerable<Node> EnumerateNodes(IReadOnlyList<LineModifier> segments)
        {
            var nodes = new HashSet<Node>();
            foreach (var segment in segments)
                foreach (var node in EnumerateNodes(segment))
                {
                    if (!nodes.Contains(node))
                    {
                        yield return node;
                        nodes.Add(node);
                    }
                }
        }

        private void AssignRigidDiaphragm(LineModifier line, IReadOnlyList<LineModifier> segments)
        {
            Diaphragm diaphragm = null;
            // A diaphragm is taken only when both end nodes hold the same one. Differing values,
            // or none on both, leave the segments unchanged.
            if (line.Node1.Diaphragm == line.Node2.Diaphragm)
                diaphragm = line.Node1.Diaphragm;
            if (diaphragm == null)
                return;
            // Swapped for the diaphragm with the same Guid in the collection given to the
            // constructor.
            diaphragm = m_diaphrams[diaphragm.Guid];
            foreach (var node in EnumerateNodes(segments))
                node.Diaphragm = diaphragm;
        }

        private void AssignNodeRelationship(LineModifier line, IReadOnlyList<LineModifier> segments)
        {
            Node controlNode = null;
            bool isFx = false, isFy = false, isFz = false, isMx = false, isMy = false, isMz = false;
            // All seven values must match on the two end nodes. Any mismatch leaves the segment
            // nodes untouched.
            if (line.Node1.ControlNodeID == line.Node2.ControlNodeID &&
                line.Node1.IsFxChecked == line.Node2.IsFxChecked && line.Node1.IsFyChecked == line.Node2.IsFyChecked && line.Node1.IsFzChecked == line.Node2.IsFzChecked &&
                line.Node1.IsMxChecked == line.Node2.IsMxChecked && line.Node1.IsMyChecked == line.Node2.IsMyChecked && line.Node1.IsMzChecked == line.Node2.IsMzChecked)
            {
                controlNode = line.Node1.ControlNode;
                isFx = line.Node1.IsFxChecked;
                isFy = line.Node1.IsFyChecked;
                isFz = line.Node1.IsFzChecked;
                isMx = line.Node1.IsMxChecked;
                isMy = line.Node1.IsMyChecked;
                isMz = line.Node1.IsMzChecked;
            }

            // Also returns when the end nodes agree but have no control node.
            if (controlNode == null)
                return;
            // The node with the same Guid is fetched from the constructor's collection, and its ID
            // is stored on each segment node.
            controlNode = m_nodes[controlNode.Guid];
            foreach (var node in EnumerateNodes(segments))
            {
                node.ControlNodeID = controlNode.ID;
                node.IsFxChecked = isFx;
                node.IsFyChecked = isFy;
                node.IsFzChecked = isFz;
                node.IsMxChecked = isMx;
                node.IsMyChecked = isMy;
                node.IsMzChecked = isMz;
            }
        }

        private void AssignSupports(LineModifier line , IReadOnlyList<LineModifier> segments)
        {
            foreach (var segment in segments)
            {
                // Half the segment length, so a segment 4 units long gives a tolerance of 2.
                var tolerance = 0.5 * (segment.Node2.Point3D - segment.Node1.Point3D).Magnitude;
                m_supportTransfer.AssignSupport(line.Support, segment.Node1, tolerance);
                m_supportTransfer.AssignSupport(line.Support, segment.Node2, tolerance);
            }
            // Runs after every segment end has received the support, and is skipped for an empty
            // segment list.
            if (segments.Count > 0)
                segments[0].Support.Clear();
        }

        public ReferenceLineTransferrer(LineSupportTransfer supportTransfer, LineLocalAxis lineLocalAxis, Diaphragms diaphragms, Nodes nodes, double tolerance)
        {
            m_lineLocalAxis = lineLocalAxis;
            m_supportTransfer = supportTransfer;
            m_diaphrams = diaphragms;
            m_nodes = nodes;
            m_tolerance = tolerance;
        }
        public void Run(ReferenceLineData referenceLineData)
        {
            var line = referenceLineData.Line;
            var segments = referenceLineData.Segments;
            // Supports are spread only when the line has one, while the diaphragm and control-node
            // steps are always attempted.
            if (line.Support.HasSupport())
                AssignSupports(line, segments);
            AssignRigidDiaphragm(line, segments);
            AssignNodeRelationship(line, segments);
        }

        public Guid Guid { get { return m_guid; } }

        public string Name { get { return "Reference line transferrer"; } }

        public Type TargetType { get { return typeof(ReferenceLineData); } }
    }
}
