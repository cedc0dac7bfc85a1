/*
 * Finds where the nodes, lines and polygon surfaces of a structural model meet within a tolerance.
 * Each meeting place is stored either as a point intersection or as a segment intersection, and
 * each lists the source elements that share it. The caller supplies elements lazily through the
 * four delegate properties; each private enumerate helper returns null when its delegate is unset.
 * CollectFromModel queues a fixed sequence of passes: classification, node–line, line–line,
 * line–polygon, polygon–polygon, node–polygon, two purges, then a secondary pass that crosses the
 * stored segments with each other. Every pass writes into the same two tolerant dictionaries
 * through AddUnique. Polygon–polygon work first gathers points along shared rays and only later
 * turns them into segments per polygon.
 */
using System;
using System.Collections.Generic;
using Bentley.GeometryNET;

namespace Bentley.Structural.Geometry
{
    /// <summary>
    /// Holds per-run state. The two result dictionaries are created in the constructor and are
    /// never cleared, so calling CollectFromModel twice adds to the previous results.
    /// </summary>
    public class ModelIntersectionCollector
    {
        /// <summary>
        /// Point intersections keyed through m_pointComparer, so points within tolerance of each
        /// other fall into one entry, keyed by the first point stored.
        /// </summary>
        private readonly Dictionary<DPoint3d, PointIntersection> m_points;
        /// <summary>
        /// Segment intersections keyed through a segment comparer built on the same point comparer.
        /// </summary>
        private readonly Dictionary<DSegment3d, LineIntersection> m_lines;
        private readonly double m_tolerance;
        /// <summary>
        /// Source types whose mutual pure crossings are not recorded in the line–line pass; it must
        /// be non-null, because that pass iterates it with foreach.
        /// </summary>
        private readonly IEnumerable<Type> m_skipIntersectionBetween;
        private readonly IProgress m_progress;

        private readonly DPoint3dComparer m_pointComparer;
        private readonly DSegment3dComparer m_lineComparer;
        private readonly DRay3dComparer m_rayComparer;

        /// <summary>
        /// Stays null until Classify runs; while it is null, every Are…Intersectable filter allows
        /// every pair.
        /// </summary>
        private ModelElementClassification m_elementClassifier;

        /// <summary>
        /// Each delegate is invoked again every time its enumerate helper is called, so the passes
        /// re-enumerate the model rather than working from a snapshot.
        /// </summary>
        public EnumerateNodesDelegate OnEnumerateNodes { get; set; }
        public EnumerateLinesDelegate OnEnumerateLines { get; set; }
        public EnumeratePolygonsDelegate OnEnumeratePolygons { get; set; }
        public EnumerateOpeningsDelegate OnEnumerateOpenings { get; set; }

        /// <summary>
        /// Yields every top-level polygon first, then the openings of each polygon in the same
        /// order; openings are requested only when OnEnumerateOpenings is set.
        /// </summary>
        private IEnumerable<SPolygon> EnumerateAllPolygons()
        {
            IEnumerable<SPolygon> polygons = EnumeratePolygons();
            if (polygons != null)
            {
                foreach (SPolygon polygon in polygons)
                    yield return polygon;

                // Iterates the same polygon sequence a second time, so the supplied enumerable
                // must be re-enumerable and stable between the two loops.
                foreach (SPolygon polygon in polygons)
                {
                    if (OnEnumerateOpenings != null)
                    {
                        foreach (SPolygon opening in EnumerateOpenings(polygon.Source))
                            yield return opening;
                    }
                }
            }
        }

        /// <summary>
        /// Yields only nodes whose Source is not an end node of any line or a source node of any
        /// polygon or opening, so node tests cover free-standing nodes only.
        /// </summary>
        private IEnumerable<SNode> EnumerateNonConnectedNodes()
        {
            // The set is rebuilt every time the sequence is enumerated, because this is an
            // iterator and runs lazily.
            HashSet<object> connectedNodes = new HashSet<object>();
            if (EnumerateLines() != null)
            {
                foreach (SLine line in EnumerateLines())
                {
                    if (!connectedNodes.Contains(line.SourceN1))
                        connectedNodes.Add(line.SourceN1);
                    if (!connectedNodes.Contains(line.SourceN2))
                        connectedNodes.Add(line.SourceN2);
                }
            }

            if (EnumerateAllPolygons() != null)
            {
                foreach (SPolygon polygon in EnumerateAllPolygons())
                {
                    foreach (object source in polygon.SourceNodes)
                    {
                        if (!connectedNodes.Contains(source))
                            connectedNodes.Add(source);
                    }
                }
            }

            // A node is compared by its Source object against the collected sources, not by its
            // coordinates.
            if (EnumerateNodes() != null)
            {
                foreach (SNode snode in EnumerateNodes())
                {
                    if (!connectedNodes.Contains(snode.Source))
                        yield return snode;
                }
            }
        }

        /// <summary>
        /// Returns null instead of an empty sequence when no delegate is set, so callers either
        /// test for null or substitute an empty array.
        /// </summary>
        private IEnumerable<SNode> EnumerateNodes()
        {
            if (OnEnumerateNodes != null)
                return OnEnumerateNodes();
            return null;
        }

        private IEnumerable<SLine> EnumerateLines()
        {
            if (OnEnumerateLines != null)
                return OnEnumerateLines();
            return null;
        }

        private IEnumerable<SPolygon> EnumeratePolygons()
        {
            if (OnEnumeratePolygons != null)
                return OnEnumeratePolygons();
            return null;
        }

        private IEnumerable<SPolygon> EnumerateOpenings(object surfaceSource)
        {
            if (OnEnumerateOpenings != null)
                return OnEnumerateOpenings(surfaceSource);
            return null;
        }

        /// <summary>
        /// Without a classifier every pair is allowed; with one, the pair filtering is delegated to
        /// ModelElementClassification.
        /// </summary>
        private bool AreLinesIntersectable(SLine line1, SLine line2)
        {
            if (m_elementClassifier == null)
                return true;

            return m_elementClassifier.AreLinesIntersectable(line1, line2);
        }

        /// <summary>
        /// The classifier receives the arguments in the order (line, polygon), the reverse of this
        /// method's parameter order.
        /// </summary>
        private bool AreLinePolygonIntersectable(SPolygon polygon, SLine line)
        {
            if (m_elementClassifier == null)
                return true;

            return m_elementClassifier.AreLinePolygonIntersectable(line, polygon);
        }

        private bool ArePolygonsIntersectable(SPolygon polygon1, SPolygon polygon2)
        {
            if (m_elementClassifier == null)
                return true;

            return m_elementClassifier.ArePolygonsIntersectable(polygon1, polygon2);
        }

        private bool AreNodeLineIntersectable(SNode node, SLine line)
        {
            if (m_elementClassifier == null)
                return true;

            return m_elementClassifier.AreNodeLineIntersectable(node, line);
        }

        private bool AreNodePolygonIntersectable(SNode node, SPolygon polygon)
        {
            if (m_elementClassifier == null)
                return true;

            return m_elementClassifier.AreNodePolygonIntersectable(node, polygon);
        }

        /// <summary>
        /// Two stored segment intersections are crossed only when they share at least one source
        /// element; the first shared element found returns true.
        /// </summary>
        private bool AreLinesIntersectable(LineIntersection lineIntersection1, LineIntersection lineIntersection2)
        {
            foreach (var element in lineIntersection1.Elements)
            {
                if (lineIntersection2.Contains(element))
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Returns true only when the point lies on the segment's interior: its local X lies in
        /// [tolerance, length − tolerance] and both |Y| and |Z| are within tolerance. For example,
        /// with length 10 and tolerance 0.01, X = 0.005 is rejected as too close to the start,
        /// while X = 5 with Y = 0.002 is accepted.
        /// </summary>
        private bool IsWithinPoints(DPoint3d point0, IAxis axis, double length)
        {
            DPoint3d localPoint0 = axis.WorldToLocal(point0);
            if (localPoint0.X < m_tolerance || localPoint0.X > length - m_tolerance)
                return false;
            if (Math.Abs(localPoint0.Y) > m_tolerance || Math.Abs(localPoint0.Z) > m_tolerance)
                return false;

            return true;
        }

        /// <summary>
        /// Tests T-junctions first and a true crossing last. The first endpoint of one segment
        /// found on the other's interior is returned, with the hosting segment typed Inside and the
        /// touching one typed EndSide. Otherwise the segments must be coplanar, and a crossing
        /// inside both within tolerance gives Inside for both.
        /// </summary>
        private bool Intersect(DSegment3d lineA, DSegment3d lineB, out DPoint3d intersection, out IntersectionType typeA, out IntersectionType typeB)
        {
            intersection = DPoint3d.Zero;

            typeA = typeB = IntersectionType.None;

            IAxis axis = OrthogonalAxis.FromLine(lineA.StartPoint, lineA.EndPoint);
            double lengthA = lineA.Length;

            // Uses the axis built along lineA, so lineB's endpoints are measured along and across
            // lineA.
            if (IsWithinPoints(lineB.StartPoint, axis, lengthA))
            {
                intersection = lineB.StartPoint;

                typeA = IntersectionType.Inside;
                typeB = IntersectionType.EndSide;
                return true;
            }

            if (IsWithinPoints(lineB.EndPoint, axis, lengthA))
            {
                intersection = lineB.EndPoint;

                typeA = IntersectionType.Inside;
                typeB = IntersectionType.EndSide;
                return true;
            }

            // Rebuilds the axis along lineB so that lineA's endpoints can be tested against
            // lineB's interior.
            axis = OrthogonalAxis.FromLine(lineB.StartPoint, lineB.EndPoint);
            double lengthB = lineB.Length;

            if (IsWithinPoints(lineA.StartPoint, axis, lengthB))
            {
                intersection = lineA.StartPoint;

                typeA = IntersectionType.EndSide;
                typeB = IntersectionType.Inside;
                return true;
            }

            if (IsWithinPoints(lineA.EndPoint, axis, lengthB))
            {
                intersection = lineA.EndPoint;

                typeA = IntersectionType.EndSide;
                typeB = IntersectionType.Inside;
                return true;
            }

            // Builds a plane from lineA and one of lineB's endpoints, trying the other endpoint
            // when the first fails. Both of lineB's endpoints must then lie within tolerance of
            // that plane, or the segments are skew and the method returns false.
            if (OrthogonalAxis.TryFromThreePoints(lineA.StartPoint, lineA.EndPoint, lineB.StartPoint, out axis) ||
                OrthogonalAxis.TryFromThreePoints(lineA.StartPoint, lineA.EndPoint, lineB.EndPoint, out axis))
            {
                if (Math.Abs(axis.WorldToLocal(lineB.EndPoint).Z) > m_tolerance || Math.Abs(axis.WorldToLocal(lineB.StartPoint).Z) > m_tolerance)
                    return false;
            }
            else
                return false;

            // Both segments are moved into the shared plane's frame so that the 2D intersection on
            // XY is valid for the 3D segments.
            DSegment3d localLineA = new DSegment3d(axis.WorldToLocal(lineA.StartPoint), axis.WorldToLocal(lineA.EndPoint));
            DSegment3d localLineB = new DSegment3d(axis.WorldToLocal(lineB.StartPoint), axis.WorldToLocal(lineB.EndPoint));

            double pA = localLineA.Length;
            double pB = localLineB.Length;

            DPoint3d localIntersection, localIntersectionB;
            double fractionA, fractionB;

            // The fractions are checked with IsOutOfLine against each local segment length and the
            // tolerance, so crossings beyond either segment are rejected before a result is
            // produced.
            bool isIntersecting = DSegment3d.IntersectXY(localLineA, localLineB, out fractionA, out localIntersection, out fractionB, out localIntersectionB);
            if (fractionA.IsOutOfLine(pA, m_tolerance) || fractionB.IsOutOfLine(pB, m_tolerance))
                return false;

            // The endpoint cases have already returned, so a crossing that reaches this point is
            // treated as interior to both segments.
            typeA = IntersectionType.Inside;
            typeB = IntersectionType.Inside;
            intersection = axis.LocalToWorld(localIntersection);

            return isIntersecting;
        }

        /// <summary>
        /// Classifies a point given in the polygon's local frame as In, On, Out or Unknown, and
        /// lets openings act as holes. Off-plane points are Out. A point outside the outer boundary
        /// is Out. A point at any opening vertex is On. A point inside an opening is Out. A point
        /// on an opening's edge is On, unless it is also On the outer boundary, in which case it is
        /// Out.
        /// </summary>
        private CurveVector.InOutClassification PointInOnOutXY(Polygon polygonXY, IReadOnlyList<Polygon> openingsXY, DPoint3d pointXY)
        {
            // The Z check comes first, because the 2D classifier below ignores height.
            if (Math.Abs(pointXY.Z) > m_tolerance)
                return CurveVector.InOutClassification.Out;

            CurveVector.InOutClassification clasification = PolygonGeometry.GetInOutClassificationForPoint(polygonXY, pointXY, m_tolerance);
            if (clasification == CurveVector.InOutClassification.Out)
                return CurveVector.InOutClassification.Out;

            // Openings are checked one at a time, and the first opening that decides the result
            // returns it; otherwise the outer classification stands.
            if (openingsXY != null)
            {
                foreach (Polygon polygon in openingsXY)
                {
                    CurveVector.InOutClassification clasificationOpening = PolygonGeometry.GetInOutClassificationForPoint(polygon, pointXY, m_tolerance);

                    // An exact vertex match, within the point comparer's tolerance, is reported as
                    // On even before the opening's own classification is consulted.
                    foreach (DPoint3d point in polygon.Points())
                    {
                        if (m_pointComparer.Equals(pointXY, point))
                            return CurveVector.InOutClassification.On;
                    }

                    // Only In and On decide the result; a point that is Out of this opening moves
                    // on to the next opening.
                    switch (clasificationOpening)
                    {
                        case CurveVector.InOutClassification.In:
                            return CurveVector.InOutClassification.Out;
                        case CurveVector.InOutClassification.On:
                            // Being On both the outer boundary and an opening's boundary yields
                            // Out, while being On only the opening's boundary yields On.
                            return (clasification == CurveVector.InOutClassification.On) ? CurveVector.InOutClassification.Out : CurveVector.InOutClassification.On;
                    }
                }
            }

            return clasification;
        }

        /// <summary>
        /// Records a free node that lies on the polygon's plane and inside or on its boundary,
        /// outside every opening. Both the polygon and the node are added as Inside at the node's
        /// own point, even when the node sits on the border.
        /// </summary>
        private bool IntersectPolygonNode(SPolygon polygon, SNode node, PolygonProperties properties)
        {
            DPoint3d localPoint = properties.Axis.WorldToLocal(node.Point);
            if (Math.Abs(localPoint.Z) > m_tolerance)
                return false;

            // The local point is already known to be in-plane, and PointInOnOutXY repeats the Z
            // check with the same tolerance.
            var clasification = PointInOnOutXY(properties.PolygonXY, properties.OpeningsXY, localPoint);
            if (clasification == CurveVector.InOutClassification.Out || clasification == CurveVector.InOutClassification.Unknown)
                return false;

            // Two AddUnique calls are needed so that the point entry lists both elements, which
            // lets it survive PurgeUnconnectedIntersections.
            AddUnique(node.Point, polygon.Source, IntersectionType.Inside);
            AddUnique(node.Point, node.Source, IntersectionType.Inside);
            return true;
        }

        /// <summary>
        /// Records a free node lying on a line's interior; nodes within tolerance of either end are
        /// rejected, as in IsWithinPoints.
        /// </summary>
        private bool IntersectLineNode(SLine line, SNode node)
        {
            IAxis axis = OrthogonalAxis.FromLine(line.Segment.StartPoint, line.Segment.EndPoint);
            DPoint3d localPoint = axis.WorldToLocal(node.Point);

            // Rejects nodes farther than the tolerance from the line's axis in either
            // perpendicular direction.
            if (Math.Abs(localPoint.Y) > m_tolerance || Math.Abs(localPoint.Z) > m_tolerance)
                return false;
            if (localPoint.X < m_tolerance || localPoint.X > line.Segment.Length - m_tolerance)
                return false;

            AddUnique(node.Point, line.Source, IntersectionType.Inside);
            AddUnique(node.Point, node.Source, IntersectionType.Inside);
            return true;
        }

        /// <summary>
        /// Handles a line that pierces the polygon's plane. It returns false when the line is
        /// parallel to the plane or meets it outside the segment, and the caller then tries the
        /// in-plane test.
        /// </summary>
        private bool IntersectPolygonLineOutOfPlane(SLine line, PolygonProperties properties)
        {
            DVector3d normal = properties.Axis.UnitZ;
            // A line perpendicular to the normal is parallel to the plane and cannot cross it at a
            // single point.
            if (normal.IsPerpendicularTo(line.Segment.EndPoint - line.Segment.StartPoint))
                return false;

            double fraction;
            DPoint3d intersection;
            if (!DPlane3d.Intersect(properties.Plane, line.Segment, out fraction, out intersection))
                return false;

            // The fraction is along the line segment; values outside [0, 1] mean the plane is met
            // only on the line's extension.
            if (fraction < 0.0 || fraction > 1.0)
                return false;

            // The crossing point is not filtered by this classification; the classification only
            // chooses the polygon's type through GetIntersectionType, so a point off the polygon
            // gives the polygon an Outside entry.
            var clasification = PointInOnOutXY(properties.PolygonXY, properties.OpeningsXY, properties.Axis.WorldToLocal(intersection));

            // The line gets EndSide only when the plane passes exactly through an endpoint,
            // because fractions are compared exactly with 0 and 1 here.
            AddUnique(intersection, line.Source, (fraction == 0.0 || fraction == 1.0) ? IntersectionType.EndSide : IntersectionType.Inside);
            AddUnique(intersection, properties.Source, GetIntersectionType(clasification));


            return true;
        }

        /// <summary>
        /// Yields the outer boundary edges and then all opening edges, all in the polygon's local
        /// frame, so callers treat hole boundaries like outer edges.
        /// </summary>
        private IEnumerable<DSegment3d> EnumerateEdgesXY(PolygonProperties properties)
        {
            foreach (DSegment3d edge in properties.PolygonXY.Edges())
                yield return edge;

            if (properties.OpeningsXY != null)
            {
                foreach (Polygon polygon in properties.OpeningsXY)
                {
                    foreach (DSegment3d edge in polygon.Edges())
                        yield return edge;
                }
            }
        }

        /// <summary>
        /// Handles a line lying in the polygon's plane. It splits the line at every polygon or
        /// opening vertex on it and at every edge crossing or overlap, then classifies each
        /// consecutive piece. Returns false only when either endpoint is off the plane.
        /// </summary>
        private bool IntersectPolygonLineInPlane(SLine line, PolygonProperties properties)
        {
            DSegment3d localLine = line.Segment;
            DPoint3d localStart = properties.Axis.WorldToLocal(localLine.StartPoint);
            if (Math.Abs(localStart.Z) > m_tolerance)
                return false;

            DPoint3d localEnd = properties.Axis.WorldToLocal(localLine.EndPoint);
            if (Math.Abs(localEnd.Z) > m_tolerance)
                return false;

            DSegment3d segmentXY = new DSegment3d(localStart, localEnd);
            // Keys are distances along the segment, and the comparer uses the tolerance, so split
            // points closer together than the tolerance collapse into one.
            SortedDictionary<double, DPoint3d> pointsXY = new SortedDictionary<double, DPoint3d>(new DoubleComparer(m_tolerance));

            pointsXY.Add(0.0, localStart);
            pointsXY.Add(segmentXY.Length, localEnd);

            // Vertices are added before edge crossings; a vertex and an edge crossing at the same
            // distance keep the vertex's stored point.
            FillPolygonPointsXY(properties, segmentXY, pointsXY);
            FillEdgeIntersectionsXY(properties, segmentXY, pointsXY);

            // Walks the sorted split points in increasing distance, carrying the previous point's
            // local point, world point and classification forward.
            using (SortedDictionary<double, DPoint3d>.ValueCollection.Enumerator enumerator = pointsXY.Values.GetEnumerator())
            {
                DPoint3d point0 = DPoint3d.Zero;
                DPoint3d point0G = DPoint3d.Zero;
                CurveVector.InOutClassification classification0 = CurveVector.InOutClassification.Unknown;
                if (enumerator.MoveNext())
                {
                    point0 = enumerator.Current;
                    point0G = properties.Axis.LocalToWorld(point0);
                    classification0 = PointInOnOutXY(properties.PolygonXY, properties.OpeningsXY, point0);
                }

                // Each iteration pairs the previous point with the current one. For a line that
                // fully crosses the polygon, the points are start (Out), entry (On), exit (On) and
                // end (Out); these give an entry point, a middle segment and an exit point.
                while (enumerator.MoveNext())
                {
                    var point1 = enumerator.Current;
                    var point1G = properties.Axis.LocalToWorld(point1);
                    var classification1 = PointInOnOutXY(properties.PolygonXY, properties.OpeningsXY, point1);

                    // Passes both world and local points, because the pieces are recorded in world
                    // coordinates while midpoint tests run in local coordinates.
                    AddUniqueIntersection(properties.Source, line.Source, properties.PolygonXY, properties.OpeningsXY, classification0, point0G, point0, classification1, point1G, point1);

                    point0 = point1;
                    point0G = point1G;
                    classification0 = classification1;
                }
            }

            return true;
        }

        private bool IntersectPolygonLineInPlane(PolygonProperties properties, SLine line, Dictionary<DRay3d, SortedDRay3d> pointsInRay)
        {
            var localLine = line.Segment;

            DPoint3d localStart = properties.Axis.WorldToLocal(localLine.StartPoint);
            if (Math.Abs(localStart.Z) > m_tolerance)
                return false;

            DPoint3d localEnd = properties.Axis.WorldToLocal(localLine.EndPoint);
            if (Math.Abs(localEnd.Z) > m_tolerance)
                return false;

            var rayLine = line.Segment.AsDRay3d();
            SortedDRay3d points = GetPointsInRay(pointsInRay, rayLine);
            if (FillEdgeIntersections(properties, null, points))
            {
                points.AddSource(properties.Source);
                points.AddSource(line.Source);
            }

            return true;
        }

        /// <summary>
        /// Adds to the split points where the line in local coordinates crosses or overlaps any
        /// outer or opening edge.
        /// </summary>
        private void FillEdgeIntersectionsXY(PolygonProperties properties, DSegment3d segmentXY, SortedDictionary<double, DPoint3d> points)
        {
            var l = segmentXY.Length;
            foreach (DSegment3d edge in EnumerateEdgesXY(properties))
            {
                DSegment1d segmentFraction;
                DSegment1d edgeFraction;
                if (DSegment3d.IntersectOrOverlapXYBounded(segmentXY, edge, m_tolerance, out segmentFraction, out edgeFraction) > 0)
                {
                    // Only results inside both segments are used. An overlap adds both of its
                    // ends, and a single crossing has matching start and end fractions, so
                    // ContainsKey keeps one entry.
                    if (segmentFraction.Start >= 0.0 && segmentFraction.End <= 1.0 && edgeFraction.Start >= 0 && edgeFraction.End <= 1.0)
                    {
                        var d0 = segmentFraction.Start * l;
                        if (!points.ContainsKey(d0))
                            points.Add(d0, segmentXY.PointAtFraction(segmentFraction.Start));

                        var d1 = segmentFraction.End * l;
                        if (!points.ContainsKey(d1))
                            points.Add(d1, segmentXY.PointAtFraction(segmentFraction.End));
                    }
                }
            }
        }

        /// <summary>
        /// Adds the vertices of one polygon that lie on the segment, including those within
        /// tolerance of its ends. Each vertex is keyed by its local X along the segment's axis, and
        /// the stored value is the vertex exactly as it appears in the given polygon.
        /// </summary>
        private void FillPolygonPointsXY(Polygon polygon, IAxis axis, double length, SortedDictionary<double, DPoint3d> points)
        {
            foreach (DPoint3d worldPoint in polygon.Points())
            {
                DPoint3d localPoint = axis.WorldToLocal(worldPoint);
                // The X range widens by the tolerance on both sides, unlike IsWithinPoints, so
                // vertices at the segment's endpoints are accepted; duplicate distances are then
                // dropped by the tolerant keys.
                if (localPoint.X >= -m_tolerance && localPoint.X <= length + m_tolerance && Math.Abs(localPoint.Z) <= m_tolerance && Math.Abs(localPoint.Y) <= m_tolerance)
                {
                    if (!points.ContainsKey(localPoint.X))
                        points.Add(localPoint.X, worldPoint);
                }
            }
        }

        /// <summary>
        /// Here segmentXY is already in the polygon's local frame and the polygons passed down are
        /// the local ones, so every stored point stays in polygon-local coordinates, consistent
        /// with the rest of the split list.
        /// </summary>
        private void FillPolygonPointsXY(PolygonProperties properties, DSegment3d segmentXY, SortedDictionary<double, DPoint3d> points)
        {
            IAxis axis = OrthogonalAxis.FromLine(segmentXY.StartPoint, segmentXY.EndPoint);
            double length = segmentXY.Length;

            FillPolygonPointsXY(properties.PolygonXY, axis, length, points);

            if (properties.OpeningsXY == null)
                return;

            foreach (Polygon opening in properties.OpeningsXY)
                FillPolygonPointsXY(opening, axis, length, points);
        }

        /// <summary>
        /// Adds to the ray's point list each place where the ray's line crosses an edge of polygon
        /// A. When B is given, the point must also lie On B's boundary. Returns true when any
        /// crossing qualified, even if its fraction was already stored.
        /// </summary>
        private bool FillEdgeIntersections(PolygonProperties propertiesA, PolygonProperties propertiesB, SortedDRay3d points)
        {
            bool changed = false;
            // Converts the ray's points at fractions 0 and 1 into A's frame, giving a local
            // segment whose XY intersection with each edge places the crossing.
            DSegment3d localRay = new DSegment3d(propertiesA.Axis.WorldToLocal(points.Ray.PointAtFraction(0.0)), propertiesA.Axis.WorldToLocal(points.Ray.PointAtFraction(1.0)));

            foreach (DSegment3d edgeXY in EnumerateEdgesXY(propertiesA))
            {
                double rayFraction, edgeFraction;
                DPoint3d pointXY;
                DPoint3d ignore;
                // Parallel edges are skipped, so collinear overlaps produce no points here; shared
                // edges are handled separately by FillSurfaceSurfaceEdgesIntersections.
                if (!localRay.UnitTangent.IsParallelOrOppositeTo(edgeXY.UnitTangent) && DSegment3d.IntersectXY(localRay, edgeXY, out rayFraction, out pointXY, out edgeFraction, out ignore))
                {
                    if (edgeFraction < 0.0 || edgeFraction > 1.0)
                        continue;

                    // Only the edge fraction is bounded above, so crossings anywhere along the
                    // ray's line are kept. This On check confirms that the crossing really lies on
                    // A's outer or opening boundary.
                    if (PointInOnOutXY(propertiesA.PolygonXY, propertiesA.OpeningsXY, pointXY) != CurveVector.InOutClassification.On)
                        continue;

                    var point = propertiesA.Axis.LocalToWorld(pointXY);

                    // A null propertiesB skips the second boundary test; the out-of-plane case
                    // passes null.
                    if (propertiesB != null)
                    {
                        var pointPolygonB = propertiesB.Axis.WorldToLocal(point);
                        if (PointInOnOutXY(propertiesB.PolygonXY, propertiesB.OpeningsXY, pointPolygonB) != CurveVector.InOutClassification.On)
                            continue;
                    }

                    // The fraction is recomputed on the world ray, so points contributed by
                    // different polygons sort on the same scale.
                    rayFraction = points.Ray.FractionAtPoint(point);
                    if (!points.ContainsKey(rayFraction))
                        points.Add(rayFraction, point);

                    // Set even when the fraction was already present, so the polygon is still
                    // registered as a source of this ray.
                    changed = true;
                }
            }

            return changed;
        }

        /// <summary>
        /// Analyzes node to line intersection.
        /// </summary>
        private void CollectNodeLineIntersections()
        {
            // Only free nodes are tested, because nodes referenced by a line or polygon are
            // already its endpoints or vertices.
            foreach (SNode node in EnumerateNonConnectedNodes())
            {
                foreach (SLine line in EnumerateLines() ?? new SLine[0])
                {
                    if (AreNodeLineIntersectable(node, line))
                        IntersectLineNode(line, node);
                }
            }
        }

        /// <summary>
        /// Analyzes line to line intersection but not on start and end.
        /// </summary>
        private void CollectLineLineIntersections()
        {
            // Copied into a HashSet for fast lookup; matching uses each source's exact runtime
            // type, so derived types are not covered by a listed base type.
            HashSet<Type> skipIntersectionBetween = new HashSet<Type>();
            foreach (Type skipType in m_skipIntersectionBetween)
                skipIntersectionBetween.Add(skipType);

            List<SLine> lines = new List<SLine>(EnumerateLines() ?? new SLine[0]);
            for (int i = 0; i < lines.Count; i++)
            {
                SLine line = lines[i];
                for (int j = i + 1; j < lines.Count; j++)
                {
                    SLine otherLine = lines[j];
                    if (AreLinesIntersectable(line, otherLine))
                    {
                        // Shared endpoints are recorded as EndSide for both lines. When the start
                        // of the first line is shared, its end is not checked, so a duplicate line
                        // contributes only its start point.
                        if (m_pointComparer.Equals(line.Segment.StartPoint, otherLine.Segment.StartPoint) || m_pointComparer.Equals(line.Segment.StartPoint, otherLine.Segment.EndPoint))
                        {
                            AddUnique(line.Segment.StartPoint, line.Source, IntersectionType.EndSide);
                            AddUnique(line.Segment.StartPoint, otherLine.Source, IntersectionType.EndSide);
                        }
                        else if (m_pointComparer.Equals(line.Segment.EndPoint, otherLine.Segment.StartPoint) || m_pointComparer.Equals(line.Segment.EndPoint, otherLine.Segment.EndPoint))
                        {
                            AddUnique(line.Segment.EndPoint, line.Source, IntersectionType.EndSide);
                            AddUnique(line.Segment.EndPoint, otherLine.Source, IntersectionType.EndSide);
                        }
                        else
                        {
                            DPoint3d intersection;
                            IntersectionType typeA, typeB;
                            if (Intersect(line.Segment, otherLine.Segment, out intersection, out typeA, out typeB))
                            {
                                // The point is dropped only when both sources' types are in the
                                // skip set and both sides are Inside, which is a pure mid-span
                                // crossing. T-junctions between skipped types are still recorded.
                                if (!skipIntersectionBetween.Contains(line.Source.GetType()) || !skipIntersectionBetween.Contains(otherLine.Source.GetType()) ||
                                    typeA != IntersectionType.Inside || typeB != IntersectionType.Inside)
                                {
                                    AddUnique(intersection, line.Source, typeA);
                                    AddUnique(intersection, otherLine.Source, typeB);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Covers intersection between line and polygon segments.
        /// </summary>
        private void CollectLinePolygonIntersections()
        {
            // Only top-level polygons are tested; their openings enter through PolygonProperties
            // as holes.
            if (EnumeratePolygons() != null)
            {
                foreach (SPolygon polygon in EnumeratePolygons())
                {
                    PolygonProperties properties = new PolygonProperties(polygon, EnumerateOpenings(polygon.Source));
                    foreach (SLine line in EnumerateLines() ?? new SLine[0])
                    {
                        if (AreLinePolygonIntersectable(polygon, line))
                        {
                            // A line that pierces the plane within its length is fully handled by
                            // the out-of-plane test; the in-plane test runs only when that returns
                            // false.
                            if (IntersectPolygonLineOutOfPlane(line, properties))
                                continue;

                            IntersectPolygonLineInPlane(line, properties);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Covers intersection between node and polygon.
        /// </summary>
        private void CollectNodePolygonIntersections()
        {
            // The node sequence is lazy, so the free-node filter is computed when the outer loop
            // starts.
            var nodes = EnumerateNonConnectedNodes();
            if (EnumeratePolygons() != null)
            {
                foreach (SNode node in nodes)
                {
                    foreach (SPolygon polygon in EnumeratePolygons())
                    {
                        if (AreNodePolygonIntersectable(node, polygon))
                        {
                            PolygonProperties properties = new PolygonProperties(polygon, EnumerateOpenings(polygon.Source));
                            IntersectPolygonNode(polygon, node, properties);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Covers intersection between polygon and polygon segments.
        /// </summary>
        private void CollectPolygonPolygonIntersections()
        {
            // Rays are keyed with the tolerant ray comparer, so every polygon pair that produces
            // an equal ray adds to one shared sorted point list.
            Dictionary<DRay3d, SortedDRay3d> pointsInRay = new Dictionary<DRay3d, SortedDRay3d>(m_rayComparer);

            if (EnumeratePolygons() != null)
            {
                List<SPolygon> polygons = new List<SPolygon>(EnumeratePolygons());
                for (int i = 0; i < polygons.Count; i++)
                {
                    SPolygon polygon = polygons[i];
                    PolygonProperties properties = new PolygonProperties(polygon, EnumerateOpenings(polygon.Source));
                    for (int j = i + 1; j < polygons.Count; j++)
                    {
                        SPolygon anotherPolygon = polygons[j];
                        if (ArePolygonsIntersectable(polygon, anotherPolygon))
                        {
                            PolygonProperties anotherProperties = new PolygonProperties(anotherPolygon, EnumerateOpenings(anotherPolygon.Source));

                            // When the pair shares at least one edge and points were collected on
                            // it, the plane–plane crossing for that pair is not computed.
                            if (FillSurfaceSurfaceEdgesIntersections(properties, anotherProperties, pointsInRay))
                                continue;

                            FillSurfaceSurfaceOutOfPlaneIntersections(properties, anotherProperties, pointsInRay);
                        }
                    }
                }

                // Runs once after all pairs, turning each ray's accumulated points into segments
                // and border points for every polygon registered on that ray.
                FillUniquePolygonIntersectionsInRays(pointsInRay.Values);
            }
        }

        /// <summary>
        /// Secondary pass over the stored segment intersections. Pairs that share an element and
        /// cross away from their endpoints get a point that lists every element of both segments.
        /// It runs after both purges, so the points it adds are not purged.
        /// </summary>
        private void CollectLineIntersectionLineIntersections()
        {
            // Snapshot of the segment intersections; this pass adds only point entries.
            List<LineIntersection> lineIntersections = new List<LineIntersection>(m_lines.Values);

            for (int i = 0; i < lineIntersections.Count; i++)
            {
                LineIntersection lineIntersection = lineIntersections[i];
                for (int j = i + 1; j < lineIntersections.Count; j++)
                {
                    LineIntersection anotherLineIntersection = lineIntersections[j];
                    // Restricts the pass to segments that have at least one source element in
                    // common.
                    if (AreLinesIntersectable(lineIntersection, anotherLineIntersection))
                    {
                        // Segments touching at an endpoint are skipped, because those endpoints
                        // were either already recorded or removed by PurgePointIntersections.
                        if (m_pointComparer.Equals(lineIntersection.Line.StartPoint, anotherLineIntersection.Line.StartPoint) ||
                            m_pointComparer.Equals(lineIntersection.Line.StartPoint, anotherLineIntersection.Line.EndPoint) ||
                            m_pointComparer.Equals(lineIntersection.Line.EndPoint, anotherLineIntersection.Line.StartPoint) ||
                            m_pointComparer.Equals(lineIntersection.Line.EndPoint, anotherLineIntersection.Line.EndPoint))
                        {
                            continue;
                        }

                        DPoint3d intersectionPoint;
                        IntersectionType typeA, typeB;
                        if (Intersect(lineIntersection.Line, anotherLineIntersection.Line, out intersectionPoint, out typeA, out typeB))
                        {
                            { 
                                if (typeA == IntersectionType.EndSide && typeB == IntersectionType.EndSide)
                                    continue;
                            }

                            // Each element keeps the type it has in its own segment intersection,
                            // such as Inside or Border, rather than the types returned by
                            // Intersect.
                            foreach (object element in lineIntersection.Elements)
                            {
                                AddUnique(intersectionPoint, element, lineIntersection.GetIntersectionType(element));
                            }

                            foreach (object element in anotherLineIntersection.Elements)
                            {
                                AddUnique(intersectionPoint, element, anotherLineIntersection.GetIntersectionType(element));
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Yields A's edges as rays whenever the ray comparer treats one of B's edges as equal,
        /// which finds edges shared by the two polygons.
        /// </summary>
        private IEnumerable<DRay3d> GetRays(PolygonProperties propertiesA, PolygonProperties propertiesB)
        {
            HashSet<DRay3d> rays = new HashSet<DRay3d>(m_rayComparer);
            foreach (DSegment3d edgeA in propertiesB.Polygon.Edges())
            {
                DRay3d segment = new DRay3d(edgeA.StartPoint, edgeA.EndPoint);
                if (!rays.Contains(segment))
                    rays.Add(segment);
            }

            foreach (DSegment3d edgeA in propertiesA.Polygon.Edges())
            {
                DRay3d ray = new DRay3d(edgeA.StartPoint, edgeA.EndPoint);
                if (rays.Contains(ray))
                    yield return ray;
            }
        }

        /// <summary>
        /// Adds each point that lies on the ray's line, judged by comparing the point with its
        /// closest point on the ray using the tolerant point comparer. Points are keyed by fraction
        /// and duplicates are skipped; returns true when any point lay on the ray.
        /// </summary>
        private bool AddPoints(IEnumerable<DPoint3d> points, SortedDRay3d rayPoints)
        {
            bool isIntersecting = false;
            foreach (DPoint3d point in points)
            {
                double fraction;
                DPoint3d intersection;
                rayPoints.Ray.ClosestFractionAndPoint(point, false, out fraction, out intersection);
                // A point farther than the tolerance from the ray's line projects to a different
                // point and is ignored.
                if (m_pointComparer.Equals(point, intersection))
                {
                    if (!rayPoints.ContainsKey(fraction))
                        rayPoints.Add(fraction, point);

                    isIntersecting = true;
                }
            }

            return isIntersecting;
        }

        /// <summary>
        /// For each shared edge, collects the vertices of both polygons and their openings that lie
        /// on it, and registers a polygon as a source only when at least one of its vertices lies
        /// there.
        /// </summary>
        private bool FillSurfaceSurfaceEdgesIntersections(PolygonProperties propertiesA, PolygonProperties propertiesB, Dictionary<DRay3d, SortedDRay3d> pointsInRay)
        {
            bool isIntersecting = false;
            foreach (DRay3d ray in GetRays(propertiesA, propertiesB))
            {
                SortedDRay3d points = GetPointsInRay(pointsInRay, ray);
                if (AddPoints(propertiesA.AllPoints(), points))
                {
                    points.AddSource(propertiesA.Source);
                    isIntersecting = true;
                }

                if (AddPoints(propertiesB.AllPoints(), points))
                {
                    points.AddSource(propertiesB.Source);
                    isIntersecting = true;
                }
            }

            return isIntersecting;
        }

        /// <summary>
        /// Intersects the two planes and collects the edge crossings of each polygon on the
        /// resulting line. Returns false for parallel planes or when the planes yield no line, and
        /// true otherwise, even when no points were found.
        /// </summary>
        private bool FillSurfaceSurfaceOutOfPlaneIntersections(PolygonProperties propertiesA, PolygonProperties propertiesB, Dictionary<DRay3d, SortedDRay3d> pointsInRay)
        {
            DPlane3d planeA = propertiesA.Plane;
            DVector3d normalA = planeA.Normal;
            if (normalA.IsParallelOrOppositeTo(propertiesB.Plane.Normal))
                return false;

            DRay3d ray;
            // Each polygon's crossings are collected without the other polygon's boundary test, so
            // points of A outside B are also stored. FillUniquePolygonIntersectionsInRays later
            // classifies the stretches between them against each polygon.
            if (!DPlane3d.Intersect(propertiesA.Plane, propertiesB.Plane, out ray))
                return false;

            SortedDRay3d points = GetPointsInRay(pointsInRay, ray);

            // A polygon becomes a source of the ray only when one of its own edges crosses it.
            if (FillEdgeIntersections(propertiesA, null, points))
            {
                points.AddSource(propertiesA.Source);
            }

            if (FillEdgeIntersections(propertiesB, null, points))
            {
                points.AddSource(propertiesB.Source);
            }

            return true;
        }

        private bool FillSurfaceSurfaceInPlaneIntersections(PolygonProperties propertiesA, PolygonProperties propertiesB, Dictionary<DRay3d, SortedDRay3d> pointsInRay)
        {
            foreach (DSegment3d edgeA in propertiesA.Polygon.Edges())
            {
                DRay3d ray = edgeA.StartPoint.CreateDRay3d(edgeA.EndPoint);
                SortedDRay3d pointsA = GetPointsInRay(pointsInRay, ray);

                if (FillEdgeIntersections(propertiesB, propertiesA, pointsA))
                {
                    pointsA.AddSource(propertiesB.Source);
                }
            }

            foreach (DSegment3d edgeB in propertiesB.Polygon.Edges())
            {
                DRay3d ray = edgeB.StartPoint.CreateDRay3d(edgeB.EndPoint);
                SortedDRay3d pointsB = GetPointsInRay(pointsInRay, ray);

                if (FillEdgeIntersections(propertiesA, propertiesB, pointsB))
                {
                    pointsB.AddSource(propertiesA.Source);
                }
            }

            return true;
        }

        /// <summary>
        /// Gets or creates the sorted point list for a ray. The first ray stored is kept as the
        /// list's Ray, and later rays that compare equal reuse it.
        /// </summary>
        private SortedDRay3d GetPointsInRay(Dictionary<DRay3d, SortedDRay3d> pointsInRay, DRay3d ray)
        {
            SortedDRay3d points;
            if (!pointsInRay.TryGetValue(ray, out points))
            {
                points = new SortedDRay3d(ray, m_tolerance);
                pointsInRay.Add(ray, points);
            }

            return points;
        }

        /// <summary>
        /// For every ray list and every top-level polygon registered on it, classifies the
        /// stretches between consecutive points against that polygon. PolygonProperties is rebuilt
        /// for each match.
        /// </summary>
        private void FillUniquePolygonIntersectionsInRays(IEnumerable<SortedDRay3d> pointsInRays)
        {
            if (EnumeratePolygons() != null)
            {
                foreach (SortedDRay3d rayPoints in pointsInRays)
                {
                    foreach (SPolygon polygon in EnumeratePolygons())
                    {
                        if (rayPoints.ContainsSource(polygon.Source))
                        {
                            PolygonProperties properties = new PolygonProperties(polygon, EnumerateOpenings(polygon.Source));
                            AddUniqueIntersections(properties, rayPoints.Values);
                        }
                    }
                }
            }
        }

        private void FillUniqueLineIntersectionsInRays(IEnumerable<SortedDRay3d> pointsInRays)
        {
            if (EnumerateLines() != null)
            {
                foreach (SortedDRay3d rayPoints in pointsInRays)
                {
                    foreach (SLine line in EnumerateLines())
                    {
                        if (rayPoints.ContainsSource(line.Source))
                        {
                            foreach (DPoint3d point in rayPoints.Values)
                            {
                                double fraction = line.Segment.FractionAtPoint(point);
                                if (fraction >= 0 && fraction <= 1)
                                {
                                    if (fraction == 0 || fraction == 1)
                                        AddUnique(point, line.Source, IntersectionType.EndSide);
                                    else
                                        AddUnique(point, line.Source, IntersectionType.Inside);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Caches one polygon's geometry for the tests: a local frame whose XY plane holds the
        /// polygon, its plane, and local copies of the outer boundary and openings, built lazily on
        /// first use.
        /// </summary>
        private class PolygonProperties
        {
            private readonly SPolygon m_polygon;
            private readonly IEnumerable<SPolygon> m_openings;

            private Polygon m_polygonXYZ;
            private Polygon m_polygonXY;
            private IReadOnlyList<Polygon> m_openingsXY;
            private IReadOnlyList<Polygon> m_openingsXYZ;

            /// <summary>
            /// Axis and Plane are computed eagerly. The openings sequence is stored unevaluated and
            /// is enumerated whenever AllPoints or OpeningsXY needs it.
            /// </summary>
            public PolygonProperties(SPolygon polygon, IEnumerable<SPolygon> openings)
            {
                m_polygon = polygon;
                m_openings = openings;

                Axis = OrthogonalAxis.FromPolygon(polygon.Points);
                Plane = new DPlane3d(Axis.Origin, Axis.UnitZ);
            }

            /// <summary>
            /// Yields world vertices of the outer boundary followed by those of every opening.
            /// </summary>
            public IEnumerable<DPoint3d> AllPoints()
            {
                foreach (DPoint3d point in m_polygon.Points)
                    yield return point;

                if (m_openings != null)
                {
                    foreach (SPolygon polygon in m_openings)
                    {
                        foreach (DPoint3d point in polygon.Points)
                            yield return point;
                    }
                }
            }

            public IAxis Axis { get; private set; }
            public DPlane3d Plane { get; private set; }

            /// <summary>
            /// The local boundary is computed once and then reused; the local Z values are what the
            /// in-plane tests compare with the tolerance.
            /// </summary>
            public Polygon PolygonXY
            {
                get
                {
                    if (m_polygonXY == null)
                        m_polygonXY = m_polygon.Points.ToLocal(Axis);

                    return m_polygonXY;
                }
            }

            public Polygon Polygon
            {
                get
                {
                    if (m_polygonXYZ == null)
                        m_polygonXYZ = new Polygon(m_polygon.Points);

                    return m_polygonXYZ;
                }
            }

            public IReadOnlyList<Polygon> Openings
            {
                get
                {
                    if (m_openingsXYZ == null && m_openings != null)
                        m_openingsXYZ = m_openings.ToPolygons();

                    return m_openingsXYZ;
                }
            }
            /// <summary>
            /// Stays null when the polygon has no openings sequence, and every consumer checks for
            /// null before looping.
            /// </summary>
            public IReadOnlyList<Polygon> OpeningsXY
            {
                get
                {
                    if (m_openingsXY == null && m_openings != null)
                        m_openingsXY = m_openings.ToLocal(Axis);

                    return m_openingsXY;
                }
            }

            public object Source { get { return m_polygon.Source; } }
        }

        /// <summary>
        /// Removes the point entry at one end of a segment intersection when the segment's Contains
        /// check on the point's elements succeeds, so that the endpoint is not reported apart from
        /// the segment.
        /// </summary>
        private void RemovePointIntersection(LineIntersection line, DPoint3d point3d)
        {
            PointIntersection lineIntersection;
            if (!m_points.TryGetValue(point3d, out lineIntersection))
                return;

            if (line.Contains(lineIntersection.Elements))
                m_points.Remove(point3d);
        }

        /// <summary>
        /// Checks both ends of every segment intersection. It runs after
        /// PurgeUnconnectedIntersections, so only segments with two or more elements take part.
        /// </summary>
        private void PurgePointIntersections()
        {
            foreach (LineIntersection line in m_lines.Values)
            {
                RemovePointIntersection(line, line.Line.StartPoint);
                RemovePointIntersection(line, line.Line.EndPoint);
            }
        }

        /// <summary>
        /// Drops point and segment entries with fewer than two elements, because a single element
        /// meets nothing.
        /// </summary>
        private void PurgeUnconnectedIntersections()
        {
            List<DPoint3d> removePoints = new List<DPoint3d>();
            foreach (var point in m_points)
            {
                if (point.Value.ElementsCount < 2)
                    removePoints.Add(point.Key);
            }

            // Keys are removed after enumeration, because removing from a Dictionary while
            // enumerating it throws InvalidOperationException.
            foreach (var removeKey in removePoints)
                m_points.Remove(removeKey);

            List<DSegment3d> removeLines = new List<DSegment3d>();
            foreach (var line in m_lines)
            {
                if (line.Value.ElementsCount < 2)
                    removeLines.Add(line.Key);
            }

            foreach (var removeKey in removeLines)
                m_lines.Remove(removeKey);
        }

        /// <summary>
        /// Walks the ray's points in increasing fraction, classifies each against the polygon and
        /// passes consecutive pairs to AddUniqueIntersection. With fewer than two points nothing is
        /// recorded.
        /// </summary>
        private void AddUniqueIntersections(PolygonProperties properties, IEnumerable<DPoint3d> points)
        {
            CurveVector.InOutClassification prevClassification = CurveVector.InOutClassification.Out;

            DPoint3d prevPointXY = DPoint3d.Zero;
            DPoint3d prevPoint = DPoint3d.Zero;

            bool isFirst = true;
            foreach (DPoint3d point in points)
            {
                DPoint3d pointXY = properties.Axis.WorldToLocal(point);
                CurveVector.InOutClassification classification = PointInOnOutXY(properties.PolygonXY, properties.OpeningsXY, pointXY);

                // The first point only seeds the previous values, so n points give n − 1
                // stretches.
                if (!isFirst)
                {
                    AddUniqueIntersection(properties, prevClassification, prevPointXY, prevPoint, classification, pointXY, point);
                }

                prevPointXY = pointXY;
                prevPoint = point;
                prevClassification = classification;

                isFirst = false;
            }
        }

        /// <summary>
        /// Records one stretch of a ray for a polygon. Out–Out and any Unknown give nothing. Out–On
        /// and On–Out give a Border point at the On end. On–On tests the midpoint and gives a
        /// segment typed Inside or Border. Every other combination gives an Inside segment.
        /// </summary>
        private void AddUniqueIntersection(PolygonProperties properties, CurveVector.InOutClassification startClass, DPoint3d startPointXY, DPoint3d startPoint,
            CurveVector.InOutClassification endClass, DPoint3d endPointXY, DPoint3d endPoint)
        {
            if (startClass == CurveVector.InOutClassification.Out && endClass == CurveVector.InOutClassification.Out)
                return;

            if (startClass == CurveVector.InOutClassification.Unknown || endClass == CurveVector.InOutClassification.Unknown)
                return;

            // Entering the polygon's boundary from outside records only the touching point.
            if (startClass == CurveVector.InOutClassification.Out && endClass == CurveVector.InOutClassification.On)
            {
                AddUnique(endPoint, properties.Source, IntersectionType.Border);
                return;
            }

            if (startClass == CurveVector.InOutClassification.On && endClass == CurveVector.InOutClassification.Out)
            {
                AddUnique(startPoint, properties.Source, IntersectionType.Border);
                return;
            }

            // Two boundary points can bound either a stretch along an edge or a stretch across the
            // interior, so the midpoint decides. For example, a shared edge has an On midpoint and
            // becomes a Border segment.
            if (startClass == CurveVector.InOutClassification.On && endClass == CurveVector.InOutClassification.On)
            {
                DPoint3d middlePointXY = new DSegment3d(startPointXY, endPointXY).PointAtFraction(0.5);
                CurveVector.InOutClassification classification = PointInOnOutXY(properties.PolygonXY, properties.OpeningsXY, middlePointXY);
                if (classification == CurveVector.InOutClassification.In || classification == CurveVector.InOutClassification.On)
                {
                    DSegment3d segment = new DSegment3d(startPoint, endPoint);
                    AddUnique(segment, properties.Source, GetIntersectionType(classification));
                }
            }
            else
            {
                DSegment3d segment = new DSegment3d(startPoint, endPoint);
                AddUnique(segment, properties.Source, IntersectionType.Inside);
            }
        }

        /// <summary>
        /// Records one stretch of an in-plane line for a polygon, with the line and the polygon
        /// receiving matching entries. Out–Out gives nothing, a touch from outside gives a point
        /// (line EndSide, polygon Border), and In–In gives an Inside segment. Every remaining case,
        /// including Unknown, goes through a midpoint test.
        /// </summary>
        private void AddUniqueIntersection(object polygonSource, object lineSource, Polygon localPolygon, IReadOnlyList<Polygon> localOpenings, CurveVector.InOutClassification startClass, DPoint3d startPointG, DPoint3d startPointL,
            CurveVector.InOutClassification endClass, DPoint3d endPointG, DPoint3d endPointL)
        {
            if (startClass == CurveVector.InOutClassification.Out && endClass == CurveVector.InOutClassification.Out)
                return;

            // The line's side is typed EndSide whenever a stretch touches the boundary from
            // outside, whether or not that point is the line's true end.
            if (startClass == CurveVector.InOutClassification.Out && endClass == CurveVector.InOutClassification.On)
            {
                AddUnique(endPointG, lineSource, IntersectionType.EndSide);
                AddUnique(endPointG, polygonSource, IntersectionType.Border);
                return;
            }

            if (startClass == CurveVector.InOutClassification.On && endClass == CurveVector.InOutClassification.Out)
            {
                AddUnique(startPointG, lineSource, IntersectionType.EndSide);
                AddUnique(startPointG, polygonSource, IntersectionType.Border);
                return;
            }

            // Both ends are strictly inside, so the whole stretch lies in the polygon without a
            // midpoint test.
            if (startClass == CurveVector.InOutClassification.In && endClass == CurveVector.InOutClassification.In)
            {
                DSegment3d segment = new DSegment3d(startPointG, endPointG);
                AddUnique(segment, lineSource, IntersectionType.Inside);
                AddUnique(segment, polygonSource, IntersectionType.Inside);
                return;
            }

            // The midpoint is taken in local coordinates because the classifier works in the
            // polygon's XY frame.
            DPoint3d middlePointL = new DSegment3d(startPointL, endPointL).PointAtFraction(0.5);
            CurveVector.InOutClassification classification = PointInOnOutXY(localPolygon, localOpenings, middlePointL);
            if (classification == CurveVector.InOutClassification.In || classification == CurveVector.InOutClassification.On)
            {
                DSegment3d segment = new DSegment3d(startPointG, endPointG);
                AddUnique(segment, lineSource, IntersectionType.Inside);
                AddUnique(segment, polygonSource, IntersectionType.Inside);
            }
            else
            {
                // A stretch that leaves the polygon between two non-Out ends, for example across
                // an opening, keeps only its two ends as Border points.
                AddUnique(startPointG, lineSource, IntersectionType.Border);
                AddUnique(startPointG, polygonSource, IntersectionType.Border);

                AddUnique(endPointG, lineSource, IntersectionType.Border);
                AddUnique(endPointG, polygonSource, IntersectionType.Border);
            }
        }

        /// <summary>
        /// Maps the 2D classification to an intersection type; Out and every other value, including
        /// Unknown, map to Outside.
        /// </summary>
        private IntersectionType GetIntersectionType(CurveVector.InOutClassification classification)
        {
            switch (classification)
            {
                case CurveVector.InOutClassification.In:
                    return IntersectionType.Inside;
                case CurveVector.InOutClassification.On:
                    return IntersectionType.Border;
                case CurveVector.InOutClassification.Out:
                    return IntersectionType.Outside;
                default:
                    return IntersectionType.Outside;
            }
        }

        /// <summary>
        /// Finds or creates the entry for the key and adds the source once. A source that is
        /// already listed keeps its first type, so later calls cannot change it. None is ignored
        /// entirely.
        /// </summary>
        private void AddUnique<T, I>(Dictionary<T, I> dictionary, T key, object source, IntersectionType intersectionType) where I : Intersection
        {
            if (intersectionType == IntersectionType.None)
                return;

            I intersection;
            if (!dictionary.TryGetValue(key, out intersection))
            {
                // Creates the entry by reflection, so each intersection type needs a public
                // constructor taking exactly one T; without one, GetConstructor returns null and
                // Invoke throws.
                intersection = (I)typeof(I).GetConstructor(new Type[] { typeof(T) }).Invoke(new object[] { key });
                dictionary.Add(key, intersection);
            }

            if (!intersection.Contains(source))
                intersection.AddElement(source, intersectionType);
        }

        private void AddUnique(DPoint3d point, object source, IntersectionType intersectionType)
        {
            AddUnique(m_points, point, source, intersectionType);
        }

        private void AddUnique(DSegment3d segment, object source, IntersectionType intersectionType)
        {
            AddUnique(m_lines, segment, source, intersectionType);
        }

        /// <summary>
        /// Builds the element classifier from the node, line and polygon delegates and runs it.
        /// From then on, the Are…Intersectable filters consult it. It is queued first so that every
        /// later pass is filtered.
        /// </summary>
        private void Classify()
        {
            m_elementClassifier = new ModelElementClassification(64, 0.01);
            m_elementClassifier.OnEnumerateNodes = OnEnumerateNodes;
            m_elementClassifier.OnEnumerateLines = OnEnumerateLines;
            m_elementClassifier.OnEnumeratePolygons = OnEnumeratePolygons;
            m_elementClassifier.Classify();
        }

        /// <summary>
        /// Tolerance drives every comparer and every geometric test. The progress object is only
        /// handed to the runner in CollectFromModel.
        /// </summary>
        public ModelIntersectionCollector(double tolerance, IEnumerable<Type> skipIntersectionBetween, IProgress progress)
        {
            m_tolerance = tolerance;
            m_skipIntersectionBetween = skipIntersectionBetween;
            m_progress = progress;

            // The segment and ray comparers wrap this point comparer, so all three use the same
            // tolerance.
            m_pointComparer = new DPoint3dComparer(tolerance, false);
            m_lineComparer = new DSegment3dComparer(m_pointComparer);
            m_rayComparer = new DRay3dComparer(m_pointComparer);

            m_points = new Dictionary<DPoint3d, PointIntersection>(m_pointComparer);
            m_lines = new Dictionary<DSegment3d, LineIntersection>(m_lineComparer);
        }

        /// <summary>
        /// Queues the passes in dependency order and runs them. Node tests use the classifier,
        /// purges follow collection, and the secondary segment pass needs the purged segments. The
        /// result then wraps the current values of both dictionaries.
        /// </summary>
        public ModelIntersection CollectFromModel()
        {
            ProgressRunner runner = new ProgressRunner(m_progress);
            runner.AddTitle("MeshingResources.TEXT_IntersectingModelElements");

            LogProgress.Add("Add Classify (just adds, does not execute)");
            runner.AddAction(Classify, "MeshingResources.TEXT_IntersectingModelElements");
            
            LogProgress.Add("Add CollectNodeLineIntersections (just adds, does not execute)");
            runner.AddAction(CollectNodeLineIntersections, "MeshingResources.TEXT_CollectingNodeAndLineIntersections");
            LogProgress.Add("Add CollectLineLineIntersections (just adds, does not execute)");
            runner.AddAction(CollectLineLineIntersections, "MeshingResources.TEXT_CollectingLineAndLineIntersections");

            LogProgress.Add("Add CollectLinePolygonIntersections (just adds, does not execute)");
            runner.AddAction(CollectLinePolygonIntersections, "MeshingResources.TEXT_CollectingLineAndPolygonIntersections");
            LogProgress.Add("Add CollectPolygonPolygonIntersections (just adds, does not execute)");
            runner.AddAction(CollectPolygonPolygonIntersections, "MeshingResources.TEXT_CollectingPolygonAndPolygonIntersections");
            LogProgress.Add("Add CollectNodePolygonIntersections (just adds, does not execute)");
            runner.AddAction(CollectNodePolygonIntersections, "MeshingResources.TEXT_CollectingNodeAndPolygonIntersections");

            LogProgress.Add("Add PurgeUnconnectedIntersections (just adds, does not execute)");
            runner.AddAction(PurgeUnconnectedIntersections, "MeshingResources.TEXT_PurgingUnconnectedIntersections");
            LogProgress.Add("Add PurgePointIntersections (just adds, does not execute)");
            runner.AddAction(PurgePointIntersections, "MeshingResources.TEXT_PurgingExtraPointIntersections");

            LogProgress.Add("Add CollectLineIntersectionLineIntersections (just adds, does not execute)");
            runner.AddAction(CollectLineIntersectionLineIntersections, "MeshingResources.TEXT_CollectingSecondaryLinearIntersections");

            LogProgress.Add("ProgressRunner.Run (will execute the actions added)", true);
            runner.Run();
            LogProgress.Add("ProgressRunner.Run", false);
            // Wraps the live value collections of the dictionaries.
            return new ModelIntersection(m_points.Values, m_lines.Values);
        }

        /// <summary>
        /// Points along one ray, sorted by fraction with a tolerance-based key comparer, together
        /// with the set of polygon sources that contributed to the ray.
        /// </summary>
        private class SortedDRay3d : SortedDictionary<double, DPoint3d>
        {
            private readonly HashSet<object> m_polygonsSource = new HashSet<object>();

            public SortedDRay3d(DRay3d ray, double tolerance) : base (new DoubleComparer(tolerance))
            {
                Ray = ray;
            }

            public void AddSource(object source)
            {
                if (!m_polygonsSource.Contains(source))
                    m_polygonsSource.Add(source);
            }

            public bool ContainsSource(object source)
            {
                return m_polygonsSource.Contains(source);
            }

            public DRay3d Ray { get; private set; }
        }
    }
}
