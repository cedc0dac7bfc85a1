/*
 * Turns a pressure on a panel or an enclosed zone into tributary areas and then into loads along
 * the segments that bound it. For one panel, the nodes are projected onto an orthogonal plane
 * chosen from three non-collinear nodes, and the 2D outline goes to the yield-line calculation.
 * Each positive-area result is then lifted back onto the panel plane and keyed by the panel edge
 * whose two end nodes it contains. For a zone, the zone is discretized and split into panels
 * first, and the per-panel results are regrouped by the parent segment of each edge, which is the
 * input TransferLoadtoMember takes. TransferLoadtoMember puts a local axis on each polygon's first
 * edge, slices the polygon into windows along it with QuickPolygonIntersection, and records area
 * times pressure at distances from the segment start, with moments for parts that overhang either
 * end. The only state the methods share is the tolerance set fixed by the constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Bentley.Structural.Geometry;
using Bentley.GeometryNET;
using Bentley.Structural.YieldingLines;
using Bentley.Structural.GeometryApi1;
using Bentley.Structural.PanelCreator;

namespace Bentley.Structural.PanelLoadGenerator
{
    /// <summary>
    /// Class that generates the loads on packet of members that bound a panel due a pressure intensity load on that panel.
    /// </summary>
    public class PanelLoadGenerator
    {
        #region private members
        /// <summary>
        /// The length tolerance from this set drives node matching in GetNodeBoundaryCondition and
        /// zone discretization, and the whole set goes to the yield-line calculation; several other
        /// comparisons in this class use fixed 0.001 or 0.01 values instead.
        /// </summary>
        Tolerances m_yieldLineTolerance;

        /// <summary>
        /// Builds the 2D outline for the yield-line calculation from the panel nodes in their
        /// stored order, dropping the coordinate normal to the chosen plane: XZ keeps (X, Z), YZ
        /// keeps (Y, Z) and every other plane keeps (X, Y). CalculateTributaryAreas assumes this
        /// same pair order when it puts the result points back into 3D.
        /// </summary>
        YieldingLinesPath GetYieldingLinesPath(Panel panel, OrthogonalPlane orthogonalPlane)
        {
            var yieldingLinesPath = new YieldingLinesPath();
            // Only edges whose parent segment spec is Virtual take part, and the cast assumes
            // panel.Edges is a List<Edge>.
            var virtualEdgeList = new List<Edge>((panel.Edges as List<Edge>).FindAll(o => o.ParentSegmentSpec == SegmentSpec.Virtual));
            var boundaryCondition = EBoundaryCondition.Pinned;
            for (var index = 0; index < panel.Nodes.Count(); index++)
            {
                var nextNodeIndex = index + 1;
                if (panel.Nodes.Count() == nextNodeIndex)
                    nextNodeIndex = 0;
                // Without virtual edges every point stays Pinned. Otherwise each point carries the
                // condition of the side running to the next node, and the last node wraps to the
                // first.
                if (virtualEdgeList.Count() > 0)
                    boundaryCondition = GetNodeBoundaryCondition(panel.Nodes.ElementAt(index), panel.Nodes.ElementAt(nextNodeIndex), virtualEdgeList);
                switch (orthogonalPlane)
                {
                    case OrthogonalPlane.XZ:
                        yieldingLinesPath.AddPoint(panel.Nodes.ElementAt(index).X, panel.Nodes.ElementAt(index).Z, boundaryCondition);
                        break;
                    case OrthogonalPlane.YZ:
                        yieldingLinesPath.AddPoint(panel.Nodes.ElementAt(index).Y, panel.Nodes.ElementAt(index).Z, boundaryCondition);
                        break;
                    default:
                        yieldingLinesPath.AddPoint(panel.Nodes.ElementAt(index).X, panel.Nodes.ElementAt(index).Y, boundaryCondition);
                        break;
                }
            }

            return yieldingLinesPath;
        }

        /// <summary>
        /// Returns Free as soon as any virtual edge joins the two nodes and Pinned when none does.
        /// The ends only need to lie within the length tolerance of the nodes, and only the first
        /// matching edge is looked at.
        /// </summary>
        EBoundaryCondition GetNodeBoundaryCondition(Node node1, Node node2, List<Edge> virtualEdgeList)
        {
            foreach (var edge in virtualEdgeList)
            {
                // The nested ifs try the reversed direction when the same-direction match fails.
                // An edge whose ends match the two nodes in either order falls through and marks
                // the side as Free.
                if (!edge.StartNode.Point.IsWithinTolerance(node1.Point, m_yieldLineTolerance.LengthTolerance) || !edge.EndNode.Point.IsWithinTolerance(node2.Point, m_yieldLineTolerance.LengthTolerance))// same || opposite direction
                    if (!edge.StartNode.Point.IsWithinTolerance(node2.Point, m_yieldLineTolerance.LengthTolerance))
                        continue;
                    else if (!edge.EndNode.Point.IsWithinTolerance(node1.Point, m_yieldLineTolerance.LengthTolerance))
                        continue;

                return EBoundaryCondition.Free;
            }
            return EBoundaryCondition.Pinned;
        }

        /// <summary>
        /// Solves the panel plane Ax + By + Cz + D = 0 for the coordinate the projection dropped:
        /// for XZ coordA is x and coordB is z, giving y; for YZ coordA is y and coordB is z, giving
        /// x. The divisor is always the coefficient of the solved coordinate. Example: with A = B =
        /// 0, C = 1, D = -5, the plane z = 5, any x and y give z = 5. The coefficients are
        /// recomputed from the panel nodes on every call.
        /// </summary>
        double GetThirdCoordinateOfYieldPoint(Panel panel, OrthogonalPlane orthogonalPlane, double coordA, double coordB)
        { // if plane is XY panewise, then given x = coordA and y = coordB, find z.
            double A, B, C, D;
            PanelMathUtilities.GetPlaneEquationCoefficients(GetAnyThreePointsOfPlaneOfPanel(panel.Nodes), out A, out B, out C, out D);

            if (OrthogonalPlane.XZ == orthogonalPlane)
                return (-1.0 * (A * coordA + C * coordB + D) / B);
            else if (OrthogonalPlane.YZ == orthogonalPlane)
                return (-1.0 * (B * coordA + C * coordB + D) / A);

            return (-1.0 * (A * coordA + B * coordB + D) / C);
        }

        /// <summary>
        /// Regroups the per-panel results by zone segment. For each segment, every polygon of every
        /// panel is looked up by its edge key in zone.Edges and kept when that edge's parent
        /// segment id equals the segment id. Every segment gets an entry, empty when no polygon
        /// loads it, and a polygon key with no matching zone edge throws. The work grows with
        /// segments times polygons.
        /// </summary>
        Dictionary<string, List<Polygon>> GetTributaryLoadPerSegment(EnclosedZone zone, Dictionary<string, IReadOnlyDictionary<string, Polygon>> zoneYieldPointsResultList)
        {
            var segmentsResult = new Dictionary<string, List<Polygon>>();
            foreach (var segment in zone.Segments)
            {
                var result = new List<Polygon>();
                foreach (var panelLoadPolygon in zoneYieldPointsResultList)
                {
                    foreach (var edgeLoad in panelLoadPolygon.Value)
                    {
                        var edge = zone.Edges.FirstOrDefault(o => o.Key == edgeLoad.Key).Value;
                        if (edge == null)
                            ExceptionHelper.ThrowInternalError("Edge could not be found for segment " + segment.Id + " In GetTributaryLoadPerSegment()");
                        if (segment.Id == edge.ParentSegmentId)
                            result.Add(edgeLoad.Value);
                    }
                }
                // Add throws if two segments share an id.
                segmentsResult.Add(segment.Id, result);
            }
            return segmentsResult;
        }

        /// <summary>
        /// Deletes the points that PanelMathUtilities.IsPointWithinLineSegment places on the edge's
        /// line but that are more than 0.001 from both of its ends. The edge then forms a single
        /// side between its two end points. The loop runs backwards so that RemoveAt does not shift
        /// points still to be visited.
        /// </summary>
        void RemoveNodesWithinSegmentOfEdge(Edge edge, ref List<DPoint3d> polygonLoad)
        {
            for (int i = polygonLoad.Count - 1; i >= 0; i--)
            {
                var node = polygonLoad[i];
                if (!node.IsWithinTolerance(edge.StartNode.Point, 0.001)
                    && !node.IsWithinTolerance(edge.EndNode.Point, 0.001)
                    && PanelMathUtilities.IsPointWithinLineSegment(edge.Line, node))
                    polygonLoad.RemoveAt(i);
            }
        }

        /// <summary>
        /// Returns the first two nodes plus the first other node that is not collinear with them,
        /// which the plane detection and the plane equation both need. It needs at least two nodes.
        /// When every other node is collinear, the third point is the default-constructed DPoint3d
        /// from GetThirdNonCollinearNodeOfEnclosedZone.
        /// </summary>
        List<DPoint3d> GetAnyThreePointsOfPlaneOfPanel(IReadOnlyList<Node> nodes)
        {
            var first = nodes[0];
            var second = nodes[1];
            var result = new List<DPoint3d>()
            {
                new DPoint3d(first.X, first.Y, first.Z),
                new DPoint3d(second.X, second.Y, second.Z),
                GetThirdNonCollinearNodeOfEnclosedZone(nodes, first, second)
            };

            return result;
        }

        /// <summary>
        /// Scans the nodes in order, skips the two given ones by Id, and copies the first node that
        /// CheckCollinear reports as not collinear with them.
        /// </summary>
        DPoint3d GetThirdNonCollinearNodeOfEnclosedZone(IReadOnlyList<Node> nodes, Node firstNode, Node secondNode)
        {
            DPoint3d result = new DPoint3d();
            foreach (var node in nodes)
            {
                if (node.Id != firstNode.Id && node.Id != secondNode.Id
                    && !PanelMathUtilities.CheckCollinear(new DPoint3d(firstNode.X, firstNode.Y, firstNode.Z), new DPoint3d(secondNode.X, secondNode.Y, secondNode.Z), new DPoint3d(node.X, node.Y, node.Z)))
                {
                    result.X = node.X;
                    result.Y = node.Y;
                    result.Z = node.Z;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Requires exactly two points and throws for fewer or more, so in CalculateTributaryAreas
        /// each tributary polygon must contain exactly two panel nodes. Returns true when each end
        /// of the edge lies within 0.001 of one of the two points, in either order.
        /// </summary>
        bool FindEdge(Edge edge, IEnumerable<DPoint3d> segmentNodes)
        {
            if (segmentNodes.Count() < 2)
                ExceptionHelper.ThrowInternalError("Failed to identify the end nodes for Edge: " + edge.ParentSegmentId);
            if (segmentNodes.Count() > 2)
                ExceptionHelper.ThrowInternalError("YieldingLines Error. The tributary area contains more than one edge or more than two zone nodes");
            if (edge.StartNode.Point.IsWithinTolerance(segmentNodes.First(), 0.001) || edge.StartNode.Point.IsWithinTolerance(segmentNodes.Last(), 0.001))
                if (edge.EndNode.Point.IsWithinTolerance(segmentNodes.Last(), 0.001) || edge.EndNode.Point.IsWithinTolerance(segmentNodes.First(), 0.001))
                    return true;
            return false;
        }

        /// <summary>
        /// Computes the axis-aligned bounds by starting min and max at the first point and widening
        /// them one coordinate at a time; the list must not be empty, since First throws on an
        /// empty sequence. Skipping a point equal to the current min changes nothing, because such
        /// a point can neither lower min nor raise max. Example: (0,0,0), (4,-1,2) and (1,3,0) give
        /// min (0,-1,0), max (4,3,2) and a size of (4,4,2).
        /// </summary>
        DPoint3d GetSizeOfBoundingBox(List<DPoint3d> listOfNodes, out DPoint3d min, out DPoint3d max)
        {
            min = listOfNodes.First();
            max = min;
            foreach (var node in listOfNodes)
            {
                if (node == min)
                    continue;
                var point = node;
                min.X = Math.Min(min.X, point.X);
                min.Y = Math.Min(min.Y, point.Y);
                min.Z = Math.Min(min.Z, point.Z);
                max.X = Math.Max(max.X, point.X);
                max.Y = Math.Max(max.Y, point.Y);
                max.Z = Math.Max(max.Z, point.Z);
            }
            return max - min;
        }

        /// <summary>
        /// Builds the four corners of a clipping rectangle at z = 0 in the order given;
        /// TransferLoadtoMember passes them as left-bottom, left-top, right-top, right-bottom.
        /// </summary>
        List<DPoint3d> GetClippingWindowXY(double x0, double y0, double x1, double y1, double x2, double y2, double x3, double y3)
        {
            var Bbox = new List<DPoint3d>()
            {
                new DPoint3d(x0, y0, 0),
                new DPoint3d(x1, y1, 0),
                new DPoint3d(x2, y2, 0),
                new DPoint3d(x3, y3, 0)
            };
            return Bbox;
        }

        /// <summary>
        /// Reads the surface perimeter as a polyline and copies every point except the last with z
        /// set to 0. It returns the area and centroid of that flat polygon from CentroidAreaXY. The
        /// polyline is rebuilt on each pass of the loop.
        /// </summary>
        void GetIntersectedArea(ISurface2D surface2D, out double intersectedArea, out DPoint3d CGofIntersectedArea)
        {
            var polygon = new List<DPoint3d>();
            var perimeter = surface2D.Perimeter.ToPolyline(0).PointCount;
            for (int i = 0; i < perimeter - 1; i++)
            {
                var point = surface2D.Perimeter.ToPolyline(0).Point(i);
                polygon.Add(new DPoint3d(point.X, point.Y, 0));
            }
            var intersectedPolygon = new Polygon(polygon);
            ((CurveVector)intersectedPolygon).CentroidAreaXY(out CGofIntersectedArea, out intersectedArea);
        }
        #endregion

        /// <summary>
        /// Constructor that initializes the Yield line tolerance
        /// </summary>
        /// <param name="lengthTolerance"></param>
        /// <param name="dimensionTolerance"></param>
        /// <param name="areaTolerance"></param>
        public PanelLoadGenerator(double lengthTolerance = 0.001, double dimensionTolerance = 0.001, double areaTolerance = 0.001)
        {
            m_yieldLineTolerance = new Tolerances(lengthTolerance, dimensionTolerance, areaTolerance);
        }

        /// <summary>
        /// Calculates the yield line tributary areas of a panel, keyed by the id of the edge they load.
        /// </summary>
        /// <param name="panel"></param>
        /// <returns></returns>
        public IReadOnlyDictionary<string, Polygon> CalculateTributaryAreas(Panel panel)
        {
            // Empty node or edge collections throw before any geometry work, and
            // GetAnyThreePointsOfPlaneOfPanel further needs at least two nodes.
            if (panel.Nodes.Count == 0)
                ExceptionHelper.ThrowInternalError("Node count for " + panel.Id + " cannot be 0");
            if (panel.Edges.Count == 0)
                ExceptionHelper.ThrowInternalError("Edge count for " + panel.Id + " cannot be 0");

            // The plane chosen here fixes which coordinate is dropped when projecting and which is
            // solved for when lifting back.
            var orthogonalPlane = PanelMathUtilities.DeterminePlaneOfPolygon(GetAnyThreePointsOfPlaneOfPanel(panel.Nodes));
            var yieldedAreasVector = GetYieldingLinesPath(panel, orthogonalPlane).Calculate(m_yieldLineTolerance);
            var YieldedAreasList = new Dictionary<string, Polygon>();
            foreach (var polygonResult in yieldedAreasVector)
            {
                // Results with zero or negative area are skipped and produce no entry.
                if (polygonResult.Area <= 0)
                    continue;

                var yieldedAreaCandidate = new List<DPoint3d>();
                foreach (var point2d in polygonResult.Points)
                {
                    // The 2D pair maps back in the order GetYieldingLinesPath used. For XZ, x is X
                    // and y is Z with Y solved; for YZ, x is Y and y is Z with X solved; otherwise
                    // x is X and y is Y with Z solved. A point already in the candidate list is
                    // not added again.
                    double third3rdCoordinate = GetThirdCoordinateOfYieldPoint(panel, orthogonalPlane, point2d.x, point2d.y);
                    if (OrthogonalPlane.XZ == orthogonalPlane)
                    {
                        if (!PanelMathUtilities.IsNodeAlreadyPresentInNodeList(yieldedAreaCandidate, point2d.x, third3rdCoordinate, point2d.y))
                            yieldedAreaCandidate.Add(new DPoint3d(point2d.x, third3rdCoordinate, point2d.y));
                    }
                    else if (OrthogonalPlane.YZ == orthogonalPlane)
                    {
                        if (!PanelMathUtilities.IsNodeAlreadyPresentInNodeList(yieldedAreaCandidate, third3rdCoordinate, point2d.x, point2d.y))
                            yieldedAreaCandidate.Add(new DPoint3d(third3rdCoordinate, point2d.x, point2d.y));
                    }
                    else
                        if (!PanelMathUtilities.IsNodeAlreadyPresentInNodeList(yieldedAreaCandidate, point2d.x, point2d.y, third3rdCoordinate))
                        yieldedAreaCandidate.Add(new DPoint3d(point2d.x, point2d.y, third3rdCoordinate));
                }

                // Collects, in panel node order, the candidate points that lie within 0.001 of
                // panel nodes; these are taken as the two ends of the edge this area loads.
                var edgePoints = new List<DPoint3d>();
                foreach (var node in panel.Nodes)
                {
                    var indexOfNode = yieldedAreaCandidate.FindIndex(o => o.IsWithinTolerance(node.Point, 0.001));
                    if (indexOfNode >= 0)
                        edgePoints.Add(yieldedAreaCandidate.ElementAt(indexOfNode));
                }

                // The first panel edge whose ends match those points names the area, and FindEdge
                // throws unless exactly two nodes were found.
                var edge = panel.Edges.FirstOrDefault(o => FindEdge(o, edgePoints));
                // Points lying along that edge are removed so the edge forms one side of the
                // stored polygon.
                RemoveNodesWithinSegmentOfEdge(edge, ref yieldedAreaCandidate);
                // Add throws if two areas resolve to the same edge id.
                YieldedAreasList.Add(edge.Id, new Polygon(yieldedAreaCandidate));
            }
            return YieldedAreasList;
        }

        /// <summary>
        /// Calculates the tributary areas of a zone, grouped by the segment they load.
        /// </summary>
        /// <param name="zone"></param>
        /// <returns></returns>
        public IReadOnlyDictionary<string, IReadOnlyList<Polygon>> CalculateTributaryAreas(EnclosedZone zone)
        {
            if (zone == null)
                ExceptionHelper.ThrowInternalError("Invalid Zone provided. Aborting");
            // Discretize must succeed, and a false return throws, before FormPanels fills the
            // zone.Panels read below.
            if (!zone.Discretize(m_yieldLineTolerance.LengthTolerance))
                ExceptionHelper.ThrowInternalError("Error in discretizing zone");
            zone.FormPanels();
            var yieldingLinesForPanels = new Dictionary<string, IReadOnlyDictionary<string, Polygon>>();
            foreach (var panel in zone.Panels)
            {
                // Panel ids must be unique, since Add throws on a repeated key.
                yieldingLinesForPanels.Add(panel.Id, CalculateTributaryAreas(panel));
            }
            // Each segment's list is exposed as IReadOnlyList, and segments with no polygons keep
            // an empty list.
            return GetTributaryLoadPerSegment(zone, yieldingLinesForPanels).ToDictionary(kv => kv.Key, kv => (IReadOnlyList<Polygon>)kv.Value);
        }

        /// <summary>
        /// Transfers the pressure on the tributary areas of each segment to loads along that segment.
        /// </summary>
        /// <param name="segmentsResult"></param>
        /// <param name="zone"></param>
        /// <param name="pressureIntensity"></param>
        /// <param name="nmberOfSegmentDivisons"></param>
        /// <returns></returns>
        public IReadOnlyDictionary<string, IReadOnlyList<SegmentLoad>> TransferLoadtoMember(IReadOnlyDictionary<string, IReadOnlyList<Polygon>> segmentsResult, EnclosedZone zone, double pressureIntensity, int nmberOfSegmentDivisons)
        {
            // Each segment gets one load list that collects the loads from all of its polygons,
            // placed by distance from the segment start.
            var segmentLoads = new Dictionary<string, List<SegmentLoad>>();
            var clipper = new DPoint3d(0, 0, 0);
            foreach (var segment in segmentsResult)
            {
                var pointLoad = new List<SegmentLoad>();
                var segmentId = segment.Key;
                var polygons = segment.Value;
                // Segments without polygons are skipped and get no entry in the result, unlike in
                // the input.
                if (polygons.Count == 0)
                    continue;
                var segmentStartPoint = zone.GetSegment(segmentId).StartNode.Point;
                var segmentEndPoint = zone.GetSegment(segmentId).EndNode.Point;
                var segmentVector = new DVector3d(segmentStartPoint, segmentEndPoint);
                double segmentLength = segmentVector.Magnitude;

                // The third point of the first polygon serves as the third point of the local
                // axis, so that polygon needs at least three points. If it sits within 0.01 of
                // either segment end it lies on the segment line, so the block below swaps it for
                // a point not collinear with the segment. The inner break only ends the scan of
                // one polygon, so a later polygon with such a point overrides an earlier one.
                var segmentLoadPoint = polygons.FirstOrDefault().Points().ElementAt(2);
                if (segmentLoadPoint.IsWithinTolerance(segmentStartPoint, 0.01) || segmentLoadPoint.IsWithinTolerance(segmentEndPoint, 0.01))
                {
                    foreach (var pointLoadCandidate in polygons)
                    {
                        var pLC = pointLoadCandidate.Points();
                        for (int j = 0; j < pLC.Count(); j++)
                        {
                            // A point is skipped here only when it is within 0.01 of both segment
                            // ends.
                            if (pLC.ElementAt(j).IsWithinTolerance(segmentStartPoint, 0.01))
                                if (pLC.ElementAt(j).IsWithinTolerance(segmentEndPoint, 0.01))
                                    continue;
                            if (!PanelMathUtilities.CheckCollinear(segmentStartPoint, segmentEndPoint, pLC.ElementAt(j)))
                            {
                                segmentLoadPoint = pLC.ElementAt(j);
                                break;
                            }
                        }
                    }
                }


                // pindex is reassigned before every use below.
                var pindex = 0;
                foreach (var poly in polygons)
                {
                    // Each polygon's first edge is treated as the edge on the segment. Its
                    // EndPoint and StartPoint are read as start and end, and they are swapped
                    // below when needed.
                    var pointOnStart = poly.Edges().FirstOrDefault().EndPoint;
                    var pointOnEnd = poly.Edges().FirstOrDefault().StartPoint;

                    #region identify relation between edge and segment vectors
                    if (pointOnEnd.IsWithinTolerance(clipper, 0.001))
                        if (pointOnStart.IsWithinTolerance(clipper, 0.001))
                            ExceptionHelper.ThrowInternalError(string.Format("Zero Length Detected for Edge of Segment: {0}. Aborting!", segmentId));
                    var edgeVector = new DVector3d(pointOnStart, pointOnEnd);

                    // A negative dot product means the edge runs against the segment, so the two
                    // points are swapped. edgeVector keeps its first direction, but only its
                    // length is used afterwards.
                    if (edgeVector.DotProduct(segmentVector) < 0)
                    {
                        pointOnStart = pointOnEnd;
                        pointOnEnd = poly.Edges().FirstOrDefault().EndPoint;
                    }
                    #endregion

                    #region create local Axis
                    // The axis is built from both edge ends and the load point off the line. The
                    // windows below treat the edge as running along local X from 0 to edgeLength,
                    // with the polygon spread in local Y. If the axis cannot be built, the method
                    // throws.
                    if (!OrthogonalAxis.TryFromThreePoints(pointOnStart, pointOnEnd, segmentLoadPoint, out IAxis localAxis))
                        ExceptionHelper.ThrowInternalError(string.Format("Unable To Place Local Axis At The Edge of Segment: {0}. Aborting!", segmentId));
                    pointOnStart = localAxis.WorldToLocal(pointOnStart);
                    pointOnEnd = localAxis.WorldToLocal(pointOnEnd);
                    var localOriginSegmentCandidate = localAxis.WorldToLocal(segmentStartPoint);
                    #endregion

                    #region convert to local system
                    var localLoadPolygonPoints = new List<DPoint3d>();
                    foreach (var point in poly.Points())
                    {
                        localLoadPolygonPoints.Add(localAxis.WorldToLocal(point));
                    }
                    #endregion

                    #region determine distance of Segment Start Point to local sys o
                    // Distance along the segment at which this edge starts: 0 when the segment
                    // start is within 0.001 of the edge start, otherwise rounded to 2 decimals, so
                    // 1.2049 becomes 1.2. Loads are matched by exact equality of this distance,
                    // and the rounding lets FindIndex match edges that start at the same place.
                    var edgeToSegmentStartDistance = localOriginSegmentCandidate.IsWithinTolerance(pointOnStart, 0.001) ? 0 : Math.Abs(Math.Round(localOriginSegmentCandidate.Distance(pointOnStart), 2));
                    #endregion

                    #region generate fair boundinbox for finding the right deltas for discretization
                    // Example: an edge of length 6 with 4 divisions gives deltaX = 1.5, windows
                    // [0, 1.5], [1.5, 3], [3, 4.5] and [4.5, 6], and loads at 0.75, 2.25, 3.75 and
                    // 5.25 past the edge start distance.
                    var edgeLength = edgeVector.Magnitude;
                    var deltaX = edgeLength / nmberOfSegmentDivisons;

                    DPoint3d min, max;
                    GetSizeOfBoundingBox(localLoadPolygonPoints, out min, out max);
                    // minBox is below 0 only when the polygon reaches behind the edge start, and
                    // maxBox exceeds edgeLength only when it reaches past the edge end. Each of
                    // these overhangs gets a window of its own.
                    var minBox = Math.Min(0, min.X);
                    var maxBox = Math.Max(edgeLength, max.X);
                    #endregion

                    #region loop along the edge and get point loads on segment by comparing polygon area with area of discretized part.
                    var clippingWindow = new List<DPoint3d>();
                    // Index -1 handles the overhang before the edge start, indices 0 to
                    // nmberOfSegmentDivisons - 1 the equal windows along the edge, and
                    // nmberOfSegmentDivisons the overhang past the end. Each polygon therefore
                    // makes nmberOfSegmentDivisons + 2 calls to UpdateLoadList.
                    for (int index = -1; index <= nmberOfSegmentDivisons; index++)
                    {
                        double totalIntersectedArea = 0;
                        double longitudinalDistributionLoad = 0;
                        if (index < 0)
                        {
                            // FindIndex gives -1 when no load sits at exactly this distance yet,
                            // and UpdateLoadList receives that index along with the position and
                            // values.
                            pindex = pointLoad.FindIndex(x => x.DistanceFromStartPoint == edgeToSegmentStartDistance);
                            if (minBox < 0)
                            {
                                clippingWindow = GetClippingWindowXY(minBox, min.Y, minBox, max.Y, 0, max.Y, 0, min.Y);
                                QuickPolygonIntersection(localLoadPolygonPoints, clippingWindow, out var intersectedPolygonArea, out var intersectedEdgeLength);
                                for (int i = 0; i < intersectedPolygonArea.Count; i++)
                                {
                                    totalIntersectedArea += intersectedPolygonArea.ElementAt(i);
                                    // Each overhanging piece adds its area times its lever arm
                                    // from pointOnStart.X to its centroid X. Example: with
                                    // pointOnStart.X = 0, a piece of area 3 whose centroid X is
                                    // -0.5 adds 1.5, which is later scaled by pressureIntensity.
                                    longitudinalDistributionLoad += intersectedPolygonArea.ElementAt(i) * (pointOnStart.X - intersectedEdgeLength.ElementAt(i));
                                }
                                SegmentLoad.UpdateLoadList(pointLoad, pindex, edgeToSegmentStartDistance, totalIntersectedArea * pressureIntensity, longitudinalDistributionLoad * pressureIntensity);
                            }
                            else
                                SegmentLoad.UpdateLoadList(pointLoad, pindex, edgeToSegmentStartDistance, 0, 0);
                        }
                        else if (index == nmberOfSegmentDivisons)
                        {
                            // The end position is capped at segmentLength, so an edge whose start
                            // distance plus length exceeds the segment is recorded at the segment
                            // end.
                            pindex = pointLoad.FindIndex(x => x.DistanceFromStartPoint == Math.Min(segmentLength, (edgeToSegmentStartDistance + edgeLength)));
                            if (maxBox > edgeLength)
                            {
                                clippingWindow = GetClippingWindowXY(edgeLength, min.Y, edgeLength, max.Y, maxBox, max.Y, maxBox, min.Y);
                                QuickPolygonIntersection(localLoadPolygonPoints, clippingWindow, out var intersectedPolygonArea, out var intersectedEdgeLength);
                                for (int i = 0; i < intersectedPolygonArea.Count(); i++)
                                {
                                    totalIntersectedArea += intersectedPolygonArea.ElementAt(i);
                                    longitudinalDistributionLoad += intersectedPolygonArea.ElementAt(i) * (intersectedEdgeLength.ElementAt(i) - edgeLength);
                                }
                                // The arm above is centroid minus edgeLength, which is positive
                                // past the end. Negating it gives this end a moment of opposite
                                // sign to the moment at the start.
                                longitudinalDistributionLoad *= -1;
                                SegmentLoad.UpdateLoadList(pointLoad, pindex, Math.Min(segmentLength, (edgeToSegmentStartDistance + edgeLength)), totalIntersectedArea * pressureIntensity, longitudinalDistributionLoad * pressureIntensity);
                            }
                            else
                                SegmentLoad.UpdateLoadList(pointLoad, pindex, Math.Min(segmentLength, (edgeToSegmentStartDistance + edgeLength)), 0, 0);
                        }
                        else
                        {
                            // Window index covers local X from deltaX * index to deltaX * (index +
                            // 1) over the polygon's full Y range. Its area becomes a force at the
                            // window midpoint, with no moment.
                            clippingWindow = GetClippingWindowXY(deltaX * index, min.Y, deltaX * index, max.Y, deltaX * (index + 1), max.Y, deltaX * (index + 1), min.Y);
                            QuickPolygonIntersection(localLoadPolygonPoints, clippingWindow, out var intersectedPolygonArea, out var intersectedEdgeLength);
                            for (int i = 0; i < intersectedPolygonArea.Count; i++)
                            {
                                totalIntersectedArea += intersectedPolygonArea.ElementAt(i);
                                longitudinalDistributionLoad = 0;
                            }
                            // The midpoint is rounded to 3 decimals before the exact-equality
                            // search, so that the search can find a load that another polygon of
                            // this segment placed at the same rounded position.
                            pindex = pointLoad.FindIndex(x => x.DistanceFromStartPoint == Math.Round((edgeToSegmentStartDistance + deltaX * (index + 0.5)), 3));
                            SegmentLoad.UpdateLoadList(pointLoad, pindex, Math.Round((edgeToSegmentStartDistance + deltaX * (index + 0.5)), 3), totalIntersectedArea * pressureIntensity, 0);
                        }
                    }
                    #endregion
                }

                segmentLoads.Add(segmentId, pointLoad);
            }

            return segmentLoads.ToDictionary(x => x.Key, x => (IReadOnlyList<SegmentLoad>)x.Value);
        }

        /// <summary>
        /// Method that gets the area perpendicular to load polygon and applied load; and overlapped area along the load direction.
        /// </summary>
        /// <param name="loadPolygonPoints"></param>
        /// <param name="cliperWindowPoints"></param>
        /// <param name="totalYieldPolygonArea"></param>
        /// <param name="areaCrossCG"></param>
        public void QuickPolygonIntersection(List<DPoint3d> loadPolygonPoints, List<DPoint3d> cliperWindowPoints, out List<double> totalYieldPolygonArea, out List<double> areaCrossCG)
        {
            // Returns parallel lists in which entry i of totalYieldPolygonArea is the area of one
            // intersected piece and entry i of areaCrossCG is that piece's centroid X. When the
            // intersection is neither a single nor a multi surface, both lists stay empty, which
            // callers sum as zero area.
            totalYieldPolygonArea = new List<double>();
            areaCrossCG = new List<double>();
            try
            {
                var Polygon1 = new Polygon();
                foreach (var point in loadPolygonPoints)
                {
                    // Load polygon points are rounded to 3 decimals and flattened to z = 0 before
                    // clipping, while the window is used as given.
                    Polygon1.AddPoint(new DPoint3d(Math.Round(point.X, 3), Math.Round(point.Y, 3), 0));
                }

                var Polygon2 = new Polygon(cliperWindowPoints);
                Shape2D x1 = BGConverter.ToShape2D(Polygon1);
                Shape2D x2 = BGConverter.ToShape2D(Polygon2);
                var intersection = x1.Intersection(x2);


                if (intersection is ISurface2D)
                {
                    var iSurface = (ISurface2D)intersection;
                    GetIntersectedArea(iSurface, out var surface2DArea, out var CG);
                    areaCrossCG.Add(CG.X);
                    totalYieldPolygonArea.Add(surface2DArea);
                }
                // A multi-surface result adds one area and one centroid per piece, in surface
                // order.
                if (intersection is IMultiSurface2D)
                {
                    for (int i = 0; i < intersection.SurfaceCount; i++)
                    {
                        GetIntersectedArea(intersection.Surface(i), out var surface2DArea, out var CG);
                        areaCrossCG.Add(CG.X);
                        totalYieldPolygonArea.Add(surface2DArea);
                    }
                }
            }
            catch
            {
                // Any exception from the conversion or the intersection is replaced by an internal
                // error with a fixed message.
                ExceptionHelper.ThrowInternalError("GEOMETRIC INTERSECTION OF LOAD POLYGON FAILED! ABORTING");
            }
        }
    }
}
