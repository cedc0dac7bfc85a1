/*
 * Merges coplanar plates into connected physical surfaces. Run first groups plates that share
 * material, plane and thickness. For each group it counts the node-pair edges of all the plates,
 * drops the edges that two or more plates share, and walks what remains into closed boundary
 * loops. Loops are sorted by area, and each plate goes to the smallest loop that contains its
 * centroid; the plates of each loop become one list appended to the container's CollatedSurfaces.
 * The tolerance, edge counts and node lookup are fields that Run and the per-group steps share.
 */
using Bentley.GeometryNET;
using Bentley.LorneRia.Services.Geometry;
using Bentley.LorneRia.Services.ModelData;
using Bentley.Structural.Units;
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace Bentley.LorneRia.Services.HealingTools
{
    /// <summary>
    /// SourcePlates is read, CollatedSurfaces receives one list per merged surface, and Tolerance
    /// is the distance used for the plane, point and containment tests.
    /// </summary>
    public struct PlateContainer
    {
        private readonly IReadOnlyList<Surface> m_sourcePlates;
        private readonly List<IReadOnlyList<Surface>> m_collatedSurfaces;
        private readonly Quantity m_tolerance;

        public PlateContainer(IReadOnlyList<Surface> sourcePlates, List<IReadOnlyList<Surface>> collatedSurfaces, Quantity tolerance)
        {
            m_sourcePlates = sourcePlates;
            m_collatedSurfaces = collatedSurfaces;
            m_tolerance = tolerance;
        }

        public IReadOnlyList<Surface> SourcePlates { get => m_sourcePlates; }
        /// <summary>
        /// Run only appends to this list and never clears it, so it must be non-null and any
        /// entries already in it remain.
        /// </summary>
        public List<IReadOnlyList<Surface>> CollatedSurfaces { get => m_collatedSurfaces; }
        public Quantity Tolerance { get => m_tolerance; }
    }

    public class PlateHealing : IServiceProvider
    {
        double m_tolerance;
        List<CoplanerGroup> m_coplanerGroups;
        /// <summary>
        /// Edge counts keyed by node-ID pair; after the shared edges are removed, the loop walk
        /// consumes it by deleting each edge it follows.
        /// </summary>
        Dictionary<EdgeDefinition, int> m_edgeOccurance;
        /// <summary>
        /// Node ID to node, used to turn edge endpoints back into points.
        /// </summary>
        Dictionary<int, Node> m_nodes;

        public void Run(PlateContainer container)
        {
            // Set before grouping, because the plane comparison and every later point test read
            // this field.
            m_tolerance = container.Tolerance.ToDouble();
            // A fresh list on each Run, so groups from an earlier call do not mix in.
            m_coplanerGroups = new List<CoplanerGroup>();
            GenerateCoplanerGroups(container.SourcePlates, container.Tolerance);
            foreach (CoplanerGroup m_coplanerGroup in m_coplanerGroups)
            {
                // Each group is laid out on its own, so plates in different groups never end up in
                // one list.
                container.CollatedSurfaces.AddRange(CreatePhysicalSurfaceLayout(m_coplanerGroup));
            }
        }

        private void GenerateCoplanerGroups(IReadOnlyList<Surface> sourcePlates, Quantity tolerance)
        {
            // Each plate joins the first matching group or opens a new one; later plates are
            // compared against the plane of the plate that opened the group, not against each
            // other.
            foreach (var plate in sourcePlates)
            {
                var currPlate = plate.GetPlane();

                // A plate with a null material never matches, and neither does any plate meeting a
                // group whose material is null, so such a plate always ends in a group of its own.
                var grp = m_coplanerGroups.Find(item => ((item.Material != null && plate.Material != null) && (item.Material.ID == plate.Material.ID))
                                         && item.Plane.IsPlaneIdentical(plate.GetPlane(), m_tolerance) && item.Thickness.Equals(plate.Thickness));
                if (grp != null)
                {
                    grp.Plates.Add(plate);
                }
                else
                {
                    grp = new CoplanerGroup();
                    grp.Material = plate.Material;
                    grp.Plane = currPlate;
                    grp.Thickness = plate.Thickness;
                    grp.Plates.Add(plate);
                    m_coplanerGroups.Add(grp);
                }
            }
        }
        /// <summary>
        /// Counts how often each node pair occurs as an edge across the group's plates. Pairs
        /// counted more than once are shared between plates and are removed. The maps are cleared
        /// per group so counts from another group do not leak in. The edges left are walked into
        /// closed loops, and each plate goes with the smallest loop around it: the plates of each
        /// outer boundary are one merged plate, in the order given.
        /// </summary>
        private List<IReadOnlyList<Surface>> CreatePhysicalSurfaceLayout(CoplanerGroup coplanerGrp)
        {
            if (m_edgeOccurance == null)
            {
                m_edgeOccurance = new Dictionary<EdgeDefinition, int>();
            }
            else
            {
                m_edgeOccurance.Clear();
            }

            if (m_nodes == null)
            {
                m_nodes = new Dictionary<int, Node>();
            }
            else
            {
                m_nodes.Clear();
            }

            foreach (var plate in coplanerGrp.Plates)
            {
                // Consecutive nodes give edges: with nodes [10, 11, 12] this adds (10,11) and
                // (11,12), and the call after the loop adds the closing edge (10,12).
                for (int i = 0; i < plate.Nodes.Count - 1; i++)
                {
                    AddEdgeOccurances(plate.Nodes[i].ID, plate.Nodes[i + 1].ID);
                    if (!m_nodes.ContainsKey(plate.Nodes[i].ID))
                        m_nodes.Add(plate.Nodes[i].ID, plate.Nodes[i]);
                }
                AddEdgeOccurances(plate.Nodes[0].ID, plate.Nodes[plate.Nodes.Count - 1].ID);
                // Registers the last node, which the loop above stops before.
                if (!m_nodes.ContainsKey(plate.Nodes[plate.Nodes.Count - 1].ID))
                    m_nodes.Add(plate.Nodes[plate.Nodes.Count - 1].ID, plate.Nodes[plate.Nodes.Count - 1]);
            }

            // Shared edges are gathered into a list first, because removing keys while enumerating
            // the dictionary would throw. With squares 1-2-3-4 and 2-5-6-3, edge (2,3) counts 2
            // and is removed, leaving the outline 1-2-5-6-3-4.
            var commonEdges = QueryMultipleEdges();
            foreach (var item in commonEdges)
            {
                m_edgeOccurance.Remove(item);
            }

            List<ClosedPolygon> allClosedPolygon = new List<ClosedPolygon>();
            // Every GenerateClosedPolygon call removes at least its first edge from
            // m_edgeOccurance, so this loop ends once all edges are used.
            while (m_edgeOccurance.Count > 0)
            {
                var closedPolygon = GenerateClosedPolygon(m_edgeOccurance);
                // A walk that does not get back to its first node gives no polygon.
                if (closedPolygon.Polygon != null)
                {
                    allClosedPolygon.Add(closedPolygon);
                }
            }

            // Smallest first, so a plate on an island inside a hole goes with the island, and a
            // hole takes no plate.
            allClosedPolygon.Sort();
            var collated = new List<IReadOnlyList<Surface>>();
            var plates = new List<Surface>(coplanerGrp.Plates);
            foreach (var closedPolygon in allClosedPolygon)
            {
                // Containment is tested at each plate's centroid within m_tolerance. Plates taken
                // by a smaller loop were already removed from the pool, so no plate lands in two
                // lists, and a plate whose centroid lies in no loop appears in no list.
                closedPolygon.Plates = plates.FindAll(plate => closedPolygon.Polygon.Contains(Centroid(plate), m_tolerance));
                plates.RemoveAll(closedPolygon.Plates.Contains);
                // Loops holding no plate, such as holes, add no entry.
                if (closedPolygon.Plates.Count > 0)
                {
                    collated.Add(closedPolygon.Plates);
                }
            }
            return collated;
        }

        /// <summary>
        /// Only the centroid is kept; the normal and area outputs are discarded.
        /// </summary>
        private static DPoint3d Centroid(Surface plate)
        {
            plate.Polygon.CentroidNormalArea(out DPoint3d centroid, out _, out _);
            return centroid;
        }

        /// <summary>
        /// Returns the edges used by more than one plate of the current group, which lie inside the
        /// merged surface.
        /// </summary>
        private List<EdgeDefinition> QueryMultipleEdges()
        {
            List<EdgeDefinition> edges = new List<EdgeDefinition>();
            foreach (var item in m_edgeOccurance.Keys)
            {
                if (m_edgeOccurance[item] > 1)
                {
                    edges.Add(item);
                }
            }
            return edges;
        }

        /// <summary>
        /// Each call records one plate side; a side that two plates share ends with a count of 2.
        /// </summary>
        private void AddEdgeOccurances(int n1, int n2)
        {
            // The smaller node ID goes first, so (3,7) and (7,3) are counted as one edge.
            EdgeDefinition ed = new EdgeDefinition(Math.Min(n1, n2), Math.Max(n1, n2));
            if (m_edgeOccurance.ContainsKey(ed))
            {
                var value = m_edgeOccurance[ed];
                m_edgeOccurance[ed] = ++value;
            }
            else
            {
                m_edgeOccurance[ed] = 1;
            }
        }

        /// <summary>
        /// Walks one loop from the first remaining edge, adding each reached node's point to a
        /// polygon and removing every followed edge from both the shared dictionary and the local
        /// copy of its keys. The walk ends when it gets back to the first node. If it reaches a
        /// node with no unused edge, it returns with Polygon null, and the edges already followed
        /// stay removed.
        /// </summary>
        private ClosedPolygon GenerateClosedPolygon(Dictionary<EdgeDefinition, int> edges)
        {
            Polygon polygon = new Polygon();
            ClosedPolygon closedPolygon = new ClosedPolygon();
            List<Node> nodes = new List<Node>();
            bool exit = false;
            // A snapshot of the keys is used because it can be indexed by position and searched
            // while the dictionary is changed.
            List<EdgeDefinition> source = new List<EdgeDefinition>(edges.Keys);
            int firstNode = 0;
            int currNode = 0;
            do
            {
                // First pass only: the two ends of the first edge become the start node and the
                // current node.
                if (polygon.Count == 0)
                {
                    EdgeDefinition first = source[0];

                    int node1Id = source[0].N1;
                    if (m_nodes.ContainsKey(node1Id))
                    {
                        var node = m_nodes[node1Id];
                        InsertNode(node, ref polygon, ref nodes);
                        firstNode = node.ID;
                    }

                    int node2Id = source[0].N2;
                    if (m_nodes.ContainsKey(node2Id))
                    {
                        var node = m_nodes[node2Id];
                        InsertNode(node, ref polygon, ref nodes);
                        currNode = node.ID;
                    }

                    edges.Remove(first);
                    source.Remove(first);
                }
                else
                {
                    // The edge just followed has already been removed, so only unused edges at
                    // currNode are candidates.
                    EdgeDefinition? element = GetNextEdge(source, currNode, firstNode); ;
                    if (element == null)
                    {
                        return closedPolygon;
                    }
                    EdgeDefinition item = (EdgeDefinition)element;
                    var N1 = item.N1;
                    EdgeDefinition edg = item;
                    var N2 = item.N2;
                    // Edges store the smaller ID first, so the walk moves to whichever end is not
                    // the current node.
                    if (N1 == currNode)
                    {
                        currNode = N2;
                        var node = m_nodes[N2];
                        InsertNode(node, ref polygon, ref nodes);
                    }
                    else
                    {
                        currNode = N1;
                        var node = m_nodes[N1];
                        InsertNode(node, ref polygon, ref nodes);
                    }

                    edges.Remove(edg);
                    source.Remove(edg);
                    // The start node's point is already in the polygon, so InsertNode rejected it
                    // above and the loop does not end with a repeated point. For the outline
                    // above, starting on (1,2) the walk visits 2, 5, 6, 3 and 4 and ends on 1,
                    // giving points 1, 2, 5, 6, 3, 4.
                    if (currNode == firstNode)
                    {
                        exit = true;
                    }
                }
            } while (!exit);

            closedPolygon.Nodes = nodes;
            closedPolygon.Polygon = new PolygonGeometry(polygon);
            return closedPolygon;
        }

        /// <summary>
        /// Gathers the edges touching the current node; when there are several, one that leads back
        /// to the start is chosen. Null when no edge is left at the node.
        /// </summary>
        private EdgeDefinition? GetNextEdge(List<EdgeDefinition> edges, int ndIdTemp, int firstNode)
        {
            EdgeDefinition edg = new EdgeDefinition();
            List<EdgeDefinition> coincidentToCurr = new List<EdgeDefinition>();

            for (int j = 0; j < edges.Count; j++)
            {
                edg = edges[j];
                if (ndIdTemp == edg.N1 || ndIdTemp == edg.N2)
                {
                    coincidentToCurr.Add(edg);
                }
            }

            // Several edges meet here when loops touch at a node. For triangles 1-2-5 and 5-6-7
            // walked from (1,2), node 5 offers (1,5), (5,6) and (5,7), and (1,5) is taken because
            // it reaches the start.
            if (coincidentToCurr.Count > 1)
            {
                return FindEdgeOfCurrentSurface(edges, coincidentToCurr, ndIdTemp, firstNode);
            }
            else if (coincidentToCurr.Count == 1)
                return coincidentToCurr[0];
            else
                return null;
        }

        /// <summary>
        /// Returns the first candidate that IsEdgeOnPolygon accepts; when none is accepted it
        /// returns the last candidate.
        /// </summary>
        private EdgeDefinition FindEdgeOfCurrentSurface(List<EdgeDefinition> edges, List<EdgeDefinition> edgesFromCommonNode, int currentNode, int StartNode)
        {
            EdgeDefinition edgeRoute = new EdgeDefinition();
            // Find route of current polygon.
            for (int i = 0; i < edgesFromCommonNode.Count; i++)
            {
                edgeRoute = edgesFromCommonNode[i];
                bool isEdgeOnClosedSurface = IsEdgeOnPolygon(edges, currentNode, StartNode, edgeRoute);
                if (isEdgeOnClosedSurface)
                    return edgeRoute;
            }
            return edgeRoute;
        }

        /// <summary>
        /// Returns true only when the end of edgeRoute opposite currentNode is firstNode, that is,
        /// when the edge closes the loop at once; every other outcome is false.
        /// </summary>
        private bool IsEdgeOnPolygon(List<EdgeDefinition> edges, int currentNode, int firstNode, EdgeDefinition edgeRoute)
        {
            // Find route of current polygon.
            EdgeDefinition nextEdge = edgeRoute;
            int N1 = 0;
            int N2 = 0;
            int otherNode = 0;

            // this variable holds a route of second node 
            int prevRoute = currentNode;

            bool closed = false;

            do
            {
                N1 = nextEdge.N1;
                N2 = nextEdge.N2;

                if (currentNode == N1)
                {
                    otherNode = N2;
                }
                if (currentNode == N2)
                {
                    otherNode = N1;
                }

                // check if closure nodes matches with start node.
                if (otherNode == firstNode)
                {
                    closed = true;
                    return true;
                }

                // break
                if (otherNode == prevRoute)
                {
                    return false;
                }

                nextEdge = GetNextEdge(edges, otherNode, prevRoute) ?? nextEdge;

            } while (closed);

            return false;
        }

        /// <summary>
        /// Add unique points into polygon.
        /// </summary>
        /// <param name="node"></param>
        /// <param name="poly"></param>
        /// <returns>true if successful else false</returns>
        internal bool InsertNode(Node node, ref Polygon poly, ref List<Node> nodes)
        {
            // A node whose point lies within m_tolerance of a point already in the polygon is
            // skipped and not recorded in nodes either, so Nodes and the polygon's points stay in
            // step.
            DPoint3d c_pt = node.Point3D;
            foreach (var item in poly.Points())
            {
                if (item.IsEqual(c_pt, m_tolerance))
                {
                    return false;
                }
            }
            poly.AddPoint(c_pt);
            nodes.Add(node);
            return true;
        }

        #region inner classes

        /// <summary>
        /// Grouping key for GenerateCoplanerGroups: Material, Thickness and the Plane of the plate
        /// that opened the group.
        /// </summary>
        internal class CoplanerGroup
        {
            internal CoplanerGroup()
            {
                Plates = new List<Surface>();
            }
            internal Material Material { get; set; }
            internal Quantity Thickness { get; set; }
            internal Plane3d Plane { get; set; }
            internal List<Surface> Plates { get; private set; }
        }

        /// <summary>
        /// This structure helps to identify open and closed polygon edges.
        /// </summary>
        internal struct EdgeDefinition
        {
            /// <summary>
            /// Default struct equality compares both fields in order; AddEdgeOccurances puts the
            /// smaller node ID first.
            /// </summary>
            private readonly int m_node1;
            private readonly int m_node2;
            internal EdgeDefinition(int n1, int n2)
            {
                m_node1 = n1;
                m_node2 = n2;
            }

            internal int N1 => m_node1;
            internal int N2 => m_node2;
        }

        internal class ClosedPolygon : IComparable<ClosedPolygon>
        {
            internal ClosedPolygon() { }

            /// <summary>
            /// Nodes in walk order, matching the polygon's points.
            /// </summary>
            internal List<Node> Nodes { get; set; }
            /// <summary>
            /// Set during collation to the plates whose centroid lies inside this loop.
            /// </summary>
            internal List<Surface> Plates { get; set; }
            internal PolygonGeometry Polygon { get; set; }

            /// <summary>
            /// A loop with no polygon counts as area zero.
            /// </summary>
            internal double Area { get => Polygon == null ? 0 : Polygon.Area; }

            /// <summary>
            /// Ascending by area; the parameterless Sort in CreatePhysicalSurfaceLayout relies on
            /// this to try smaller loops first.
            /// </summary>
            public int CompareTo(ClosedPolygon other)
            {
                return this.Area.CompareTo(other.Area);
            }

            /// <summary>
            /// Orders by descending area, the reverse of CompareTo.
            /// </summary>
            public static Comparison<ClosedPolygon> PolygonAreaComparison = (ClosedPolygon cp1, ClosedPolygon cp2) =>
            {
                return -cp1.Area.CompareTo(cp2.Area);
            };
        }

        #endregion

        // SXP SERVICE PROVIDER PROPERTIES
        private readonly System.Guid m_guid = new Guid("1031206C-709C-47F2-B7B2-C32E6F2AB615");
        /// <summary>
        /// Name and TargetType describe this provider and the container type it handles; the Guid
        /// is a fixed identifier for it.
        /// </summary>
        public Guid Guid => m_guid;
        public string Name => "Plate Healing";
        public Type TargetType => typeof(PlateContainer);
    }
}
