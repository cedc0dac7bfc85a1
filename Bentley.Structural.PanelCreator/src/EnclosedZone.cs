/*
 * Splits a planar zone, outlined by boundary nodes, into panels bounded by the loops that a
 * network of segments forms inside it. Callers add nodes, segments and openings. Discretize can
 * break segments at their crossings into edges. FormPanels then runs a fixed pipeline: edges from
 * segments if they were not split, a rotation that lays the zone's plane onto XY, two opposite
 * darts per edge, darts sorted by angle around each node, loop tracing, and area ranking into
 * panels. The node, edge and dart collections are instance state that these steps hand to one
 * another, so they must run in that order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.GeometryNET;
using Bentley.Structural.Geometry;

namespace Bentley.Structural.PanelCreator
{
    public class EnclosedZone
    {
        /// <summary>
        /// Prefixes for generated ids; they are static and shared by all zones, while the counters
        /// appended to them belong to each instance.
        /// </summary>
        private static string m_sInternalNodePrefix = "ZI";
        private static string m_sEdgePrefix = "ZE";
        private static string m_sOpeningPrefix = "ZO";

        /// <summary>
        /// Outline built once from the constructor's nodes; AddNode, AddSegment and AddInternalNode
        /// test positions against it, and later nodes never change it.
        /// </summary>
        private Polygon m_boundingPolygon;

        /// <summary>
        /// All nodes by id: boundary nodes from the constructor, nodes from AddNode, and
        /// ZI-prefixed nodes created while splitting segments. Every node must lie on some edge, or
        /// building vertex stars in FormPanels fails.
        /// </summary>
        private Dictionary<string, Node> m_nodes = new Dictionary<string, Node>();
        /// <summary>
        /// Segments as given by callers, keyed by their id; Ignore segments are never stored.
        /// </summary>
        private Dictionary<string, ZoneSegment> m_segments = new Dictionary<string, ZoneSegment>();
        /// <summary>
        /// Edges the panels are traced from, derived from m_segments either by Discretize or, one
        /// per segment, at FormPanels.
        /// </summary>
        private Dictionary<string, Edge> m_edges = new Dictionary<string, Edge>();
        private Dictionary<string, ZoneOpening> m_zoneOpenings = new Dictionary<string, ZoneOpening>();

        /// <summary>
        /// Result of the last FormPanels run; ProcessSubPanels clears it before refilling.
        /// </summary>
        private List<Panel> m_panelList = new List<Panel>();

        /// <summary>
        /// Counters behind the generated ids; they only grow, so ids stay unique across repeated
        /// Discretize or FormPanels calls.
        /// </summary>
        private int m_nodeId;
        private int m_edgeId;
        private int m_openingId;

        /// <summary>
        /// Set by Discretize. When false, FormPanels builds edges straight from segments; when
        /// true, it keeps the split edges.
        /// </summary>
        private bool m_discretize;

        /// <summary>
        /// Distance within which FindNode treats a point as an existing node; it is independent of
        /// the tolerance passed to Discretize.
        /// </summary>
        private static double m_sNodeProximityTolerance = 0.01;
        /// <summary>
        /// Two opposite darts per edge; the loop tracer marks them as it goes, and ProcessSubPanels
        /// empties the list so the next FormPanels starts fresh.
        /// </summary>
        private List<PolygonDart> m_polygonDartList = new List<PolygonDart>();
        /// <summary>
        /// Per node id, its outgoing darts sorted by direction angle.
        /// </summary>
        private Dictionary<string, List<PolygonOrderedDart>> m_orderedStarOfVertexDartMap = new Dictionary<string, List<PolygonOrderedDart>>();
        /// <summary>
        /// Each traced closed loop, as its darts in reverse walk order.
        /// </summary>
        private List<List<PolygonDart>> m_subPolygonList = new List<List<PolygonDart>>();
        /// <summary>
        /// Angle and axis of the transform that lays the zone's plane onto XY, set by
        /// SetAngleAndAxisOfRotation.
        /// </summary>
        private Angle m_angleBetweenTwoPlanes;
        private DVector3d m_axisOfRotationOfTwoPlanes;

        #region Constructor(s) / Destructor / Finalizer
        /// <summary>
        /// A static constructor runs once before the type is first used, so the vertical axis is
        /// registered before any zone is built.
        /// </summary>
        static EnclosedZone()
        {
            OrthogonalAxis.SetVerticalAxis("Vertical Axis Z", DVector3d.UnitZ);
        }

        /// <summary>
        /// Each node is copied as a Boundary node, and the outline polygon is built from copies of
        /// their points. Two nodes with the same id make ToDictionary throw.
        /// </summary>
        public EnclosedZone(string id, List<Node> enclosedZoneBoundingNodes)
        {
            Id = id;

            var boundingPoints = enclosedZoneBoundingNodes.Select(o => new DPoint3d(o.Point)).ToList();
            m_boundingPolygon = new Polygon(boundingPoints);

            m_nodes = enclosedZoneBoundingNodes.Select(o => new Node(o.Id, o.Point, NodeKind.Boundary)).ToDictionary(o => o.Id, k => k);            
        }

        /// <summary>
        /// Shares the source's node dictionary instead of copying it, so nodes added to either zone
        /// appear in both. Id stays null, and segments, edges, openings and panels start empty.
        /// </summary>
        public EnclosedZone(EnclosedZone source)
        {
            m_nodes = source.m_nodes;
            m_boundingPolygon = source.m_boundingPolygon;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Empty until Discretize or FormPanels has run.
        /// </summary>
        public IReadOnlyDictionary<string, Edge> Edges => m_edges;

        public IReadOnlyCollection<Panel> Panels => m_panelList;

        /// <summary>
        /// Id of the Zone
        /// </summary>
        public string Id { get; }

        /// <summary>
        /// List of nodes which make up the boundary of the enclosed zone.
        /// </summary>
        public IReadOnlyList<Node> BoundingNodes =>  m_nodes.Values.Where(o => o.NodeKind == NodeKind.Boundary).ToList();

        /// <summary>
        /// A new list on each read, in dictionary enumeration order.
        /// </summary>
        public IReadOnlyList<ZoneSegment> Segments => m_segments.Values.ToList();

        #endregion

        #region Public Methods

        /// <summary>
        /// Add a node to create or implicitly modify the enclosure
        /// </summary>
        /// <param name="nodeId">Node id</param>
        /// <param name="xCoord">Node x Coordinate</param>
        /// <param name="yCoord">Node y Coordinate</param>
        /// <param name="zCoord">Node z Coordinate</param>
        public void AddNode(string nodeId, double xCoord, double yCoord, double zCoord)
        {
            var point = new DPoint3d(xCoord, yCoord, zCoord);
            // In gives an Internal node and On gives a Boundary node, which BoundingNodes then
            // also lists; Out and Unknown are rejected.
            CurveVector.InOutClassification inOut = PolygonGeometry.GetInOutClassificationForPoint(m_boundingPolygon, point, PolygonGeometry.DOUBLE_ZERO_TOLERANCE);
            if (inOut == CurveVector.InOutClassification.Out || inOut == CurveVector.InOutClassification.Unknown)
            {
                ExceptionHelper.ThrowInvalidOperation("Node " + nodeId + " not inside enclosed zone.");
            }
            // Ids must be unique across all nodes, including generated ZI ids.
            if (!m_nodes.ContainsKey(nodeId))
            {
                var newNode = new Node(nodeId, point, inOut == CurveVector.InOutClassification.In ? NodeKind.Internal : NodeKind.Boundary);
                m_nodes.Add(nodeId, newNode);
            }
            else
            {
                ExceptionHelper.ThrowInvalidOperation("Node " + nodeId + " already present. Duplication not allowed.");
            }
        }

        /// <summary>
        /// Add a zone segment between two nodes
        /// </summary>
        /// <param name="segmentId">Segment id</param>
        /// <param name="startNodeId">Start node id</param>
        /// <param name="endNodeId">End node id</param>
        public void AddSegment(string segmentId, string startNodeId, string endNodeId, SegmentSpec segmentSpec = SegmentSpec.Hard)
        {
            // Both end nodes must already exist, added either by the constructor or by AddNode.
            if (!m_nodes.ContainsKey(startNodeId) || !m_nodes.ContainsKey(endNodeId))
            {
                ExceptionHelper.ThrowInvalidOperation("Invalid Operation. Nodes " + startNodeId + " and " + endNodeId + " not on or inside enclosed zone");
            }
            SegmentKind segmentKind = SegmentKind.Internal;
            // Boundary when the whole line lies along the outline; otherwise the segment runs
            // through the interior.
            if (PanelMathUtilities.IsLineOnPolygonBoundary(m_nodes[startNodeId].Point, m_nodes[endNodeId].Point, m_boundingPolygon))
            {
                segmentKind = SegmentKind.Boundary;
            }

            // An Ignore segment is accepted but dropped, so it takes no part in splitting or panel
            // forming. A repeated segmentId makes Dictionary.Add throw.
            if (segmentSpec != SegmentSpec.Ignore)
            {
                ZoneSegment zoneSegment = new ZoneSegment(segmentId, m_nodes[startNodeId], m_nodes[endNodeId], segmentKind, segmentSpec);
                m_segments.Add(segmentId, zoneSegment);
            }
        }

        /// <summary>
        /// Openings are used only at the end of FormPanels, to drop panels made wholly of an
        /// opening's nodes.
        /// </summary>
        public void AddOpening(string openingId, ZoneOpening opening)
        {
            if (m_zoneOpenings.ContainsKey(openingId))
            {
                ExceptionHelper.ThrowInvalidOperation("Opening " + openingId + " already present in zone.");
            }

            m_zoneOpenings.Add(openingId, opening);
        }

        /// <summary>
        /// Lookup a zone node in the enclosed zone by its string identifier.
        /// </summary>
        /// <param name="id">String identifier to lookup the zone node with.</param>
        /// <returns>Node object corresponding to id</returns>
        public Node GetNode(string id)
        {
            // Returns null rather than throwing for an unknown id; GetSegment does the same.
            if (m_nodes.ContainsKey(id))
            {
                return m_nodes[id];
            }
            else
            {
                return null;
            }
        }

        public ZoneSegment GetSegment(string id)
        {
            if (m_segments.ContainsKey(id))
            {
                return m_segments[id];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// The tolerance here governs how the intersection collector merges nearby crossings; new
        /// split points are matched to existing nodes with the fixed m_sNodeProximityTolerance
        /// instead. Always returns true.
        /// </summary>
        public bool Discretize(double nodeProximityTolerance)
        {
             var sNodes  = new List<SNode>();
            var sLines = new List<SLine>();
            var listNames = new List<object>();

            // Every node, not only segment ends, is handed to the collector, identified by its id.
            m_nodes.Values.ToList().ForEach(o =>
            {
                listNames.Add(o.Id);
                sNodes.Add(new SNode(o.Point, o.Id));

            });

            foreach (var key in m_segments.Keys)
            {
                var segment = m_segments[key];
                sLines.Add(new SLine(segment.Line, key, segment.StartNode.Id, segment.EndNode.Id));
            }

            // The collector pulls nodes and lines through these callbacks when CollectFromModel
            // runs, so both lists must be filled first.
            var modelIntersectionCollector = new ModelIntersectionCollector(nodeProximityTolerance, new List<Type>(), null);
            modelIntersectionCollector.OnEnumerateNodes += () => sNodes;
            modelIntersectionCollector.OnEnumerateLines += () => sLines;

            var intersection = modelIntersectionCollector.CollectFromModel();

            var lineIntersections = intersection.Lines.ToList();
            var pointIntersections = intersection.Points.ToList();



            // Each segment is split at every intersection point reported on it, ordered by
            // fraction along the segment (0 at its start, 1 at its end). Example: points at 0, 0.4
            // and 1 give edges 0–0.4 and 0.4–1. A segment with fewer than two reported points
            // yields no edge. Edges from an earlier run are replaced.
            m_edges.Clear();
            foreach (var key in m_segments.Keys)
            {
                var lineId = key;
                var segment = m_segments[key];
                var segmentSpec = segment.SegmentSpecification;
                // A point belongs to a segment when the segment id is among the point's Elements.
                var  foundPointIntersections = pointIntersections.Where(o => o.Elements.Contains(lineId));
                if (foundPointIntersections != null && foundPointIntersections.Any())
                {
                    DSegment3d lineSegment = segment.Line;

                    // Keyed by fraction along the segment, so each reported point on one segment
                    // must have a distinct fraction: Dictionary.Add rejects a repeated key.
                    Dictionary<double, DPoint3d> dictOfInternalNodes = new Dictionary<double, DPoint3d>();
                    foreach (var pointIntersection in foundPointIntersections)
                    {
                        DPoint3d nodeIntersection = pointIntersection.Point;
                        
                            dictOfInternalNodes.Add(lineSegment.FractionAtPoint(nodeIntersection), nodeIntersection);
                    }
                    var orderedInternalNodes = dictOfInternalNodes.OrderBy(o => o.Key).ToList();
                    for (int iterator = 0; iterator < orderedInternalNodes.Count - 1; iterator++)
                    {
                        // End points are matched to existing nodes or become new ZI nodes, so
                        // adjacent edges share the node at their common fraction.
                        AddDiscreteEdge(orderedInternalNodes[iterator].Value, orderedInternalNodes[iterator + 1].Value, lineId, segmentSpec);
                    }
                }
            }

            m_discretize = true;

            return true;
        }

        /// <summary>
        /// Each step reads state the previous one filled, so the order is fixed. Any exception is
        /// re-raised through ExceptionHelper.Throw with only its message text.
        /// </summary>
        public void FormPanels()
        {
            try
            {
                if (!m_discretize)
                {
                    // Without Discretize, each segment becomes one edge unchanged, so crossing
                    // segments that share no node are not split.
                    AddDiscreteEdgeFromSegment();
                }

                SetAngleAndAxisOfRotation();                
                CreatePolygonDartList();
                CreateOrderedStarPolygonDartList();
                DecomposePolygonToSubPolygons();
                ProcessSubPanels();
                ProcessZoneOpenings();
            }
            catch(Exception ex)
            {
                ExceptionHelper.Throw("Error in forming panels " + ex.Message);
            }
        }
        #endregion

        #region Private methods

        /// <summary>
        /// Pre-increment makes the first generated id ZI1, then ZI2, and so on; GetNextEdgeId gives
        /// ZE1, ZE2 the same way.
        /// </summary>
        private string GetNextNodeId()
        {
            return m_sInternalNodePrefix + ++m_nodeId;
        }

        private string GetNextEdgeId()
        {
            return m_sEdgePrefix + ++m_edgeId;
        }

        private string GetNextOpeningId()
        {
            return m_sOpeningPrefix + ++m_openingId;
        }

        /// <summary>
        /// Checks if the distance between a node and a (x-y-z) coordinate is within a specified tolerance. 
        /// </summary>
        /// <param name="node">Node to be examined.</param>
        /// <param name="xCoord">X coordinate for predicate.</param>
        /// <param name="yCoord">Y coordinate for predicate.</param>
        /// <param name="zCoord">Z coordinate for predicate.</param>
        /// <returns>True, if the distance is within tolerance, false otherwise.</returns>
        private bool DistancePredicateNode(DPoint3d node, double xCoord, double yCoord, double zCoord, double tolerance)
        {
            // Euclidean distance, inclusive of the tolerance: a node at the origin and the point
            // (0.006, 0.008, 0) are 0.01 apart, which matches at tolerance 0.01.
            return Math.Sqrt(Math.Pow(xCoord - node.X, 2) + Math.Pow(yCoord - node.Y, 2) + Math.Pow(zCoord - node.Z, 2)) <= tolerance;
        }

        /// <summary>
        ///  Find a node in the enclosed zone if it is available at a given (x, y, z) position. 
        /// </summary>
        /// <param name="point">Node position</param>
        /// <returns></returns>
        private Node FindNode(DPoint3d point)
        {
            // Returns the first node within tolerance in dictionary enumeration order. When none
            // is found, FirstOrDefault yields a default pair whose Value is null.
            return m_nodes.FirstOrDefault(o => DistancePredicateNode(o.Value.Point, point.X, point.Y, point.Z, m_sNodeProximityTolerance)).Value;
        }

        /// <summary>
        /// Add a new node without  coincident node detection.  It is assumed that the point is not on the enclosure
        /// boundary.
        /// </summary>
        /// <param name="point">Location of the internal node.</param>
        private Node AddInternalNode(DPoint3d point)
        {
            // The id is taken before the checks, so a rejected point still uses up a counter
            // value.
            string newNodeId = GetNextNodeId();
            // A point on the outline counts as within.
            if (!PolygonGeometry.IsPointWithinPolygon(point, m_boundingPolygon, PolygonGeometry.DOUBLE_ZERO_TOLERANCE, PolygonGeometry.DOUBLE_ZERO_TOLERANCE, true))
            {
                ExceptionHelper.ThrowInvalidOperation("Node " + newNodeId + " not inside enclosed zone.");
            }
            var newNode = new Node(newNodeId, point, NodeKind.Internal);
            // A caller may already have added a node named like a generated id, for example ZI1
            // through AddNode; this check catches that clash.
            if (!m_nodes.ContainsKey(newNodeId))
            {
                m_nodes.Add(newNodeId, newNode);
            }
            else
            {
                ExceptionHelper.ThrowInvalidOperation("Node " + newNodeId + " already present. Duplication not allowed.");
            }
            return newNode;
        }

        private string AddDiscreteEdge(DPoint3d start, DPoint3d end, string parentSegmentId, SegmentSpec parentSegmentSpec = SegmentSpec.Hard)
        {
            // Snapping to existing nodes lets consecutive edges from one segment, and edges from
            // crossing segments, share the node at a crossing.
            Node startNode = FindNode(start);
            if (startNode == null)
            {
                startNode = AddInternalNode(start);
            }
            Node endNode = FindNode(end);
            if (endNode == null)
            {
                endNode = AddInternalNode(end);
            }

            string newEdgeId = GetNextEdgeId();
            // Each edge keeps its parent segment id and spec, so many edges can point back to one
            // segment.
            m_edges.Add(newEdgeId, new Edge(newEdgeId, startNode, endNode, parentSegmentId, parentSegmentSpec));

            return newEdgeId;
        }

        private void AddDiscreteEdgeFromSegment()
        {
            // Replaces any edges from an earlier run; the edge id counter is not reset, so new ids
            // continue the sequence.
            m_edges.Clear();
            foreach (var segment in m_segments)
            {
                var newEdgeId = GetNextEdgeId();
                var valueSegment = segment.Value;
                m_edges.Add(newEdgeId, new Edge(newEdgeId, valueSegment.StartNode, valueSegment.EndNode, segment.Key, segment.Value.SegmentSpecification));
            }
        }

        /// <summary>
        /// Takes the plane through the first two nodes of m_nodes and a third node not collinear
        /// with them, and compares its normal with the XY plane's normal. Requires at least two
        /// nodes, otherwise ElementAt throws.
        /// </summary>
        private void SetAngleAndAxisOfRotation()
        {
            var firstNode = m_nodes.ElementAt(0).Value;
            var secondNode = m_nodes.ElementAt(1).Value;

            List<DPoint3d> nodesOfPlane = new List<DPoint3d>
            {
                firstNode.Point,
                secondNode.Point,
                GetThirdNonCollinearNodeOfEnclosedZone(firstNode, secondNode)
            };

            m_angleBetweenTwoPlanes = GetAngleBetweenTwoPlanes(nodesOfPlane, OrthogonalPlane.XY);
            m_axisOfRotationOfTwoPlanes = GetAxisOfRotation(nodesOfPlane, OrthogonalPlane.XY);

            // A near-zero cross product means the normals are parallel or opposite. The angle is
            // then forced to zero with an arbitrary axis, so a zone already parallel to XY, facing
            // either way, gets no rotation angle.
            if(m_axisOfRotationOfTwoPlanes.IsWithinTolerance(new DVector3d(0,0,0),1e-3)) // to check if both planes to be rotated are outright parallel.
            {
                m_angleBetweenTwoPlanes = Angle.Zero;
                m_axisOfRotationOfTwoPlanes = DVector3d.UnitY;
            }
        }

        private void CreatePolygonDartList()
        {
            // Each undirected edge A–B yields darts A→B and B→A, so every edge is walked once in
            // each direction when loops are traced. The list is not cleared here; ProcessSubPanels
            // clears it after use.
            foreach (var edge in m_edges)
            {
                m_polygonDartList.Add(new PolygonDart(edge.Value.StartNode.Id, edge.Value.EndNode.Id));
                m_polygonDartList.Add(new PolygonDart(edge.Value.EndNode.Id, edge.Value.StartNode.Id));
            }
        }

        private void CreateOrderedStarPolygonDartList()
        {
            m_orderedStarOfVertexDartMap.Clear();
            var unorderedStarOfVertexDartMap = GetUnorderedStarPolygonDartMap();

            foreach (var vertexStar in unorderedStarOfVertexDartMap)
            {
                List<PolygonOrderedDart> orderedDartList = new List<PolygonOrderedDart>();
                foreach (var dart in vertexStar.Value)
                {
                    // Darts are measured on the transformed nodes so that X and Y differences give
                    // directions in the zone's own plane even when it is tilted.
                    Node transformedStartNode = m_nodes[dart.StartId].TransformNode(m_axisOfRotationOfTwoPlanes, m_angleBetweenTwoPlanes);
                    Node transformedEndNode = m_nodes[dart.EndId].TransformNode(m_axisOfRotationOfTwoPlanes, m_angleBetweenTwoPlanes);

                    double dy = transformedEndNode.Y - transformedStartNode.Y;
                    double dx = transformedEndNode.X - transformedStartNode.X;
                    // Atan2 gives angles in (−π, π]. For example, darts heading east, north, west
                    // and south get 0, π/2, π and −π/2, so the sorted star reads south, east,
                    // north, west.
                    double theta = Math.Atan2(dy, dx);

                    orderedDartList.Add(new PolygonOrderedDart(transformedStartNode.Id, transformedEndNode.Id, theta));
                }

                // We define the interior of the polygon as lying to our left as we traverse the edges of the polygon in their listed order.  
                // In this situation, for each vertex v, the first edge of the list in the star of vertex v is the edge that minimizes the angle v0 − v − u  where v0 is any point lying directly behind v and u is the other endpoint 
                orderedDartList.Sort((o1, o2) => o1.AngleWithPositiveXAxis.CompareTo(o2.AngleWithPositiveXAxis));
                m_orderedStarOfVertexDartMap.Add(vertexStar.Key, orderedDartList);
            }
        }

        /// <summary>
        /// Traces closed loops of darts: from each dart as a start, it follows
        /// FindNextDartInStarOrderedDartList until it reaches a dart already marked, marking each
        /// dart it steps on.
        /// </summary>
        private void DecomposePolygonToSubPolygons()
        {
            m_subPolygonList.Clear();
            Stack<PolygonDart> dartStack = new Stack<PolygonDart>();
            for (int i = 0; i < m_polygonDartList.Count; i++)
            {
                for (PolygonDart currentDart = m_polygonDartList[i]; !currentDart.IsDartMarked; currentDart = FindNextDartInStarOrderedDartList(currentDart))
                {
                    // Marks the shared list entry, so a dart walked here never starts a new walk
                    // and ends any later walk that reaches it.
                    int indexOfDart = GetIndexOfDart(currentDart);
                    m_polygonDartList[indexOfDart].IsDartMarked = true;

                    if (dartStack.Count > 0)
                    {
                        var nextDart = dartStack.Peek();
                        // A dart that reverses the one on top means the walk went out along a
                        // dead-end edge and came back, so both cancel. Example: A→B, B→C, C→D,
                        // D→C, C→A pops C→D at D→C and leaves A→B, B→C, C→A.
                        if (currentDart.StartId == nextDart.EndId && currentDart.EndId == nextDart.StartId)
                        {
                            dartStack.Pop();
                        }
                        else
                        {
                            dartStack.Push(new PolygonDart(currentDart.StartId, currentDart.EndId, currentDart.IsDartMarked));
                        }
                    }
                    else
                    {
                        dartStack.Push(new PolygonDart(currentDart.StartId, currentDart.EndId, currentDart.IsDartMarked));
                    }
                }

                if (dartStack.Count >= 3)     // for current dart to be a polygon, there should be atleast 3 dart on the stack
                {
                    // Stack.ToList lists the top first, so each stored loop holds its darts in
                    // reverse walk order. A start dart already marked leaves the stack empty and
                    // adds no loop.
                    m_subPolygonList.Add(dartStack.ToList());
                }
                dartStack.Clear();
            }
        }

        /// <summary>
        /// Turns each traced loop into an edge list, then a node list and an area. It makes panels
        /// from all loops except the largest, which is taken to be the outer loop running round the
        /// whole zone.
        /// </summary>
        private void ProcessSubPanels()
        {
            m_panelList.Clear();
            int subPolCount = 0;
            List<string> tempEdgeList = new List<string>();

            Dictionary<int, List<string>> subPolyListOfEdgeRef = new Dictionary<int, List<string>>();
            foreach (var subPolygon in m_subPolygonList)
            {
                subPolCount++;
                foreach (var edge in subPolygon)
                {
                    // Matches a dart to the first edge joining its two nodes in either direction.
                    KeyValuePair<string, Edge> foundEdgePair = m_edges.FirstOrDefault(o => FindEdgePredicate(o.Value, edge));
                    tempEdgeList.Add(foundEdgePair.Key);
                }
                // Loops are keyed from 1 in trace order; the same key indexes the node lists and
                // areas below.
                subPolyListOfEdgeRef.Add(subPolCount, tempEdgeList.ToList());
                tempEdgeList.Clear();
            }

            // subPolCount is reset here but not for each loop, so only the very first edge takes
            // the add-both branch. For later loops, the else branch has the same effect on their
            // first edge because the list starts empty.
            subPolCount = 0;
            List<string> tempNodeList = new List<string>();
            List<DPoint3d> tempNodeCoord = new List<DPoint3d>();
            Dictionary<int, double> subPolyAreaMap = new Dictionary<int, double>();
            Dictionary<int, List<string>> subPolyListOfNodeRef = new Dictionary<int, List<string>>();
            
            foreach (var subPolyListOfEdgeGroup in subPolyListOfEdgeRef)
            {

                foreach (var edgeRef in subPolyListOfEdgeGroup.Value)
                {
                    var tempEdge = m_edges[edgeRef];
                    if (subPolCount == 0)
                    {
                        tempNodeList.Add(tempEdge.StartNode.Id);
                        tempNodeList.Add(tempEdge.EndNode.Id);

                    }
                    else
                    {
                        var nodeA = tempEdge.StartNode.Id;
                        var isFoundA = tempNodeList.FirstOrDefault(o => o==nodeA);
                        if (isFoundA == null)
                        {
                            tempNodeList.Add(nodeA);
                        }

                        var nodeB = tempEdge.EndNode.Id;
                        var isFoundB = tempNodeList.FirstOrDefault(o => o==nodeB);
                        if (isFoundB == null)
                        {
                            tempNodeList.Add(nodeB);
                        }
                    }
                    subPolCount++;

                    // Nodes are appended in first-seen order, but the first edge's two ends may be
                    // stored in either direction. Once three nodes are known, the check makes the
                    // second and third adjacent so the list runs round the loop; it repeats
                    // whenever the count is still three.
                    if(3==tempNodeList.Count)
                    {
                        var firstNode = tempNodeList[1];
                        var secondNode = tempNodeList[2];
                        var isFoundC = m_edges.FirstOrDefault(o => FindEdgePredicate(o.Value, firstNode, secondNode));
                        if (isFoundC.Key == null)
                        {
                            // Edge A-B does not exist, so need to swap incoming A-B-C order to B-A-C in node list
                            var tempNodeA = tempNodeList[0];
                            tempNodeList[0] = tempNodeList[1];
                            tempNodeList[1] = tempNodeA;

                        }
                    }
                }

                subPolyListOfNodeRef.Add(subPolyListOfEdgeGroup.Key, tempNodeList.ToList());

                foreach (var nodeEntity in tempNodeList)
                {
                    tempNodeCoord.Add(m_nodes[nodeEntity].Point);
                }

                // The absolute value lets loops traced in either turning direction compare by size
                // alone.
                subPolyAreaMap.Add(subPolyListOfEdgeGroup.Key, Math.Abs(PolygonGeometry.Area(tempNodeCoord)));

                tempNodeCoord.Clear();
                tempNodeList.Clear();
            }


            subPolCount = 0;
            // Largest first; LINQ OrderBy is stable, so equal areas keep trace order.
            var sortedDict = from areaEntry in subPolyAreaMap orderby areaEntry.Value descending select areaEntry;



            foreach (var subPolyArea in sortedDict)
            {

                // Panel ids follow area rank from 1, and rank 1 is skipped. With loop areas 100,
                // 60 and 40, the panels are "2" (60) and "3" (40).
                var id = subPolCount + 1;
                var newPanel = new Panel(id.ToString());

                // A lone loop is kept as the only panel, since there is no separate outer loop to
                // drop.
                if (subPolCount > 0 || subPolyAreaMap.Count == 1)
                {
                    foreach (var panelEdges in subPolyListOfEdgeRef[subPolyArea.Key])
                    {
                        newPanel.AddEdge(panelEdges, m_edges[panelEdges]);
                    }
                    foreach (var panelNodes in subPolyListOfNodeRef[subPolyArea.Key])
                    {
                        newPanel.AddNode(panelNodes, m_nodes[panelNodes]);
                    }

                    m_panelList.Add(newPanel);
                }

                subPolCount++;
            }

            // Empties the darts so the next FormPanels rebuilds them from the current edges.
            m_polygonDartList.Clear();
        }

        /// <summary>
        /// For each opening, removes every panel whose nodes all appear in the opening's node list;
        /// a panel with any node outside it stays. Example: opening {A, B, C, D} removes panel {A,
        /// B, C, D} but keeps {A, B, E}.
        /// </summary>
        private void ProcessZoneOpenings()
        {
            if (m_zoneOpenings != null)
            {
                foreach (var opening in m_zoneOpenings)
                {
                    List<string> nodeIdForOpening = opening.Value.NodesOfOpening.ToList();
                    for (int i = 0; i < m_panelList.Count; i++)
                    {
                        var panelNodes = m_panelList[i].Nodes;
                        int compare = 0;
                        foreach (var node in panelNodes)
                        {
                            if (nodeIdForOpening.Exists(o => o == node.Id))
                            {
                                compare++;
                            }
                        }

                        // The decrement after RemoveAt revisits index i, which now holds the next
                        // panel. A panel with no nodes gives 0 == 0 and is removed too.
                        if (compare == panelNodes.Count)
                            m_panelList.RemoveAt(i--);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the first other node, in enumeration order, that is not collinear with the two
        /// given. If all are collinear, the default DPoint3d comes back.
        /// </summary>
        private DPoint3d GetThirdNonCollinearNodeOfEnclosedZone(Node firstNode, Node secondNode)
        {
            DPoint3d nonCollinearNode = new DPoint3d();
            foreach (var nodeEntity in m_nodes)
            {
                if (nodeEntity.Value.Id != firstNode.Id && nodeEntity.Value.Id != secondNode.Id)
                {
                    if (!PanelMathUtilities.CheckCollinear(firstNode.Point, secondNode.Point, nodeEntity.Value.Point))
                    {
                        nonCollinearNode = nodeEntity.Value.Point;
                        break;
                    }
                }
            }
            return nonCollinearNode;
        }

        /// <summary>
        /// Groups outgoing darts by start node. Every node in m_nodes must start at least one dart,
        /// so a node on no edge, such as an outline corner with no segment, stops panel forming
        /// with an error.
        /// </summary>
        private Dictionary<string, List<PolygonDart>> GetUnorderedStarPolygonDartMap()
        {
            var starOfVertexDartMap = new Dictionary<string, List<PolygonDart>>();
            foreach (var nodeEntity in m_nodes)
            {
                string nodeId = nodeEntity.Value.Id;
                var dartList = m_polygonDartList.Where(o => o.StartId == nodeId).ToList();

                if (dartList.Count == 0)
                {
                    ExceptionHelper.Throw("In GetUnorderedStarPolygonDartMap(), unordered star dart list is empty");
                }
                else
                {
                    starOfVertexDartMap.Add(nodeId, dartList);
                }
            }
            return starOfVertexDartMap;
        }

        /// <summary>
        /// At the end node v of dart u→v, finds the reverse dart v→u in v's sorted star and takes
        /// the dart after it, wrapping to the first. Example: if v→u has the largest angle π, the
        /// next dart is the one with the smallest angle. The result is the matching object from
        /// m_polygonDartList, so its mark is shared; it is null if v→u is not in the star.
        /// </summary>
        private PolygonDart FindNextDartInStarOrderedDartList(PolygonDart currentDart)
        {
            List<PolygonOrderedDart> currentOrderedDartList = m_orderedStarOfVertexDartMap[currentDart.EndId];
            PolygonDart nextDart = null;
            for (int i = 0; i < currentOrderedDartList.Count; i++)
            {
                if (currentOrderedDartList[i].StartId == currentDart.EndId && currentOrderedDartList[i].EndId == currentDart.StartId)
                {

                    string nextStartId, nextEndId;

                    if ((i + 1) == currentOrderedDartList.Count)
                    {
                        nextStartId = currentOrderedDartList[0].StartId;
                        nextEndId = currentOrderedDartList[0].EndId;
                    }
                    else
                    {
                        nextStartId = currentOrderedDartList[i + 1].StartId;
                        nextEndId = currentOrderedDartList[i + 1].EndId;
                    }

                    nextDart = m_polygonDartList.Find(o => o.StartId == nextStartId && o.EndId == nextEndId);
                    break;
                }
            }
            return nextDart;
        }

        /// <summary>
        /// True when the edge joins the dart's two nodes, in either direction.
        /// </summary>
        private bool FindEdgePredicate(Edge edge, PolygonDart dart)
        {
            return (edge.StartNode.Id == dart.StartId || edge.StartNode.Id == dart.EndId)
                && (edge.EndNode.Id == dart.EndId || edge.EndNode.Id == dart.StartId);
        }

        /// <summary>
        /// The same test by node ids, used to check whether two nodes are adjacent.
        /// </summary>
        private bool FindEdgePredicate(Edge edge, string nodeA, string nodeB)
        {
            return (edge.StartNode.Id == nodeA || edge.EndNode.Id == nodeA)
                && (edge.StartNode.Id == nodeB || edge.EndNode.Id == nodeB);
        }

        private int GetIndexOfDart(PolygonDart dart)
        {
            // Returns -1 when no dart has that direction; with duplicate darts, the first is
            // returned.
            return m_polygonDartList.FindIndex(o => o.StartId == dart.StartId && o.EndId == dart.EndId);
        }

        private Angle GetAngleBetweenTwoPlanes(List<DPoint3d> nodesOfPlaneToBeRotated, OrthogonalPlane planeAxis)
        {
            DVector3d plane1Vector = PanelMathUtilities.GetNormalVector(nodesOfPlaneToBeRotated);
            DVector3d plane2Vector = PanelMathUtilities.GetNormalVectorOfOrthogonalPlane(planeAxis);
            // The angle between the two normals is the tilt between the planes.
            return plane1Vector.AngleTo(plane2Vector);
        }

        private DVector3d GetAxisOfRotation(List<DPoint3d> nodesOfPlaneToBeRotated, OrthogonalPlane planeAxis)
        {
            DVector3d plane1Vector = PanelMathUtilities.GetNormalVector(nodesOfPlaneToBeRotated);
            DVector3d plane2Vector = PanelMathUtilities.GetNormalVectorOfOrthogonalPlane(planeAxis);
            // The cross product of the normals is perpendicular to both, so it lies along the
            // planes' common line. It is zero when the normals are parallel or opposite, which
            // SetAngleAndAxisOfRotation checks.
            return plane1Vector.CrossProduct(plane2Vector);
        }
        #endregion
        #region PolygonDart Structure

        /// <summary>
        /// Directed half of an edge; IsDartMarked records that the loop tracer has walked it.
        /// </summary>
        private class PolygonDart
        {
            public string StartId;
            public string EndId;
            public bool IsDartMarked;

            public PolygonDart(string start, string end, bool isDartMarked = false)
            {
                this.StartId = start;
                this.EndId = end;
                this.IsDartMarked = isDartMarked;
            }
        }

        /// <summary>
        /// A dart with its direction angle in the transformed plane, used only to sort a vertex
        /// star.
        /// </summary>
        private class PolygonOrderedDart
        {
            public string StartId;
            public string EndId;
            public double AngleWithPositiveXAxis;

            public PolygonOrderedDart(string start, string end, double angleWithPosX = 0.0)
            {
                this.StartId = start;
                this.EndId = end;
                this.AngleWithPositiveXAxis = angleWithPosX;
            }
        }

        #endregion
    }
}
