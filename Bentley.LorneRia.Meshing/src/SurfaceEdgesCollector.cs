/*
 * Finds the edges of the meshed shells that lie along a given surface edge. SurfaceEdge pairs two
 * nodes with the surface they bound. SurfaceEdgesCollector looks up the shells mapped to the
 * edge's surface and tests each shell's consecutive node pairs against a local frame built on the
 * edge. It caches the resulting sequence for each edge.
 */
using Bentley.GeometryNET;
using Bentley.LorneRia.Resources;
using Bentley.LorneRia.Services.Geometry;
using Bentley.Structural.Geometry;
using Bentley.LorneRia.Services.Meshing;
using Bentley.LorneRia.Services.ModelData;

using System;
using System.Collections.Generic;

namespace Bentley.LorneRia.Meshing
{
    public class SurfaceEdge
    {
        public SurfaceEdge(Node node1, Node node2, Surface surface)
        {
            Node1 = node1;
            Node2 = node2;
            Surface = surface;
        }

        public Node Node1 { get; private set; }
        public Node Node2 { get; private set; }
        public Surface Surface { get; private set; }

        /// <summary>
        /// Returns the distance from the point to the closest point that ClosestFractionAndPoint
        /// finds relative to the segment between the two nodes.
        /// </summary>
        public double DistanceTo(DPoint3d point)
        {
            new DSegment3d(Node1.Point3D, Node2.Point3D).ClosestFractionAndPoint(point, false, out double fraction, out DPoint3d plumbPoint);
            return point.Distance(plumbPoint);
        }
    }

    public class SurfaceEdgesCollector
    {
        private readonly double m_tolerance;
        private readonly SurfacesMap m_surfacesMap;

        /// <summary>
        /// A shell edge qualifies when both of its nodes lie within tolerance of the edge's line in
        /// local Y and Z, and within the edge's length, widened by tolerance, along local X. For
        /// example, with length 2 and tolerance 0.01, a node at local X 2.005 passes but one at
        /// 2.02 does not. The index wraps with modulo so the last node pairs with the first and
        /// closes the polygon.
        /// </summary>
        private IEnumerable<SurfaceEdge> EnumerateEdgeNodes(IReadOnlyList<Surface> shells, SurfaceEdge edge)
        {
            var axis = OrthogonalAxis.FromLine(edge.Node1.Point3D, edge.Node2.Point3D);
            var length = (edge.Node2.Point3D - edge.Node1.Point3D).Magnitude;
            foreach (var shell in shells)
            {
                for (int i = 0; i < shell.Nodes.Count; i++)
                {
                    Node node1 = shell.Nodes[i];
                    Node node2 = shell.Nodes[(i + 1) % shell.Nodes.Count];
                    DPoint3d p1 = axis.WorldToLocal(node1.Point3D);
                    DPoint3d p2 = axis.WorldToLocal(node2.Point3D);
                    if (Math.Abs(p1.Z) <= m_tolerance && Math.Abs(p2.Z) <= m_tolerance
                        && Math.Abs(p1.Y) <= m_tolerance && Math.Abs(p2.Y) <= m_tolerance
                        && p1.X >= -m_tolerance && p1.X <= length + m_tolerance
                        && p2.X >= -m_tolerance && p2.X <= length + m_tolerance) {
                        yield return new SurfaceEdge(node1, node2, shell);
                    }
                }
            }
        }

        private readonly Dictionary<SurfaceEdge, IEnumerable<SurfaceEdge>> m_edges
            = new Dictionary<SurfaceEdge, IEnumerable<SurfaceEdge>>(new SurfaceEdgeComparer());

        public SurfaceEdgesCollector(double tolerance, SurfacesMap surfacesMap)
        {
            m_tolerance = tolerance;
            m_surfacesMap = surfacesMap;
        }

        /// <summary>
        /// The returned sequence is a lazy iterator, so enumerating the cached value repeats the
        /// shell scan. Only the first surface map attached to the edge's surface is used. An edge
        /// whose surface has no map throws ArgumentException.
        /// </summary>
        public IEnumerable<SurfaceEdge> SurfaceEdges(SurfaceEdge edge)
        {
            IEnumerable<SurfaceEdge> SurfaceEdges;
            if (m_edges.TryGetValue(edge, out SurfaceEdges))
            {
                return SurfaceEdges;
            }

            foreach (var surfaceMap in m_surfacesMap.SurfaceMapAttachedTo(edge.Surface))
            {
                var surfaces = surfaceMap.Shells;
                SurfaceEdges = EnumerateEdgeNodes(surfaces, edge);
                m_edges.Add(edge, SurfaceEdges);
                return SurfaceEdges;
            }
            throw new ArgumentException(Resources.Meshing.ERROR_UnknownSurfaceMapping);
        }
    }
}
