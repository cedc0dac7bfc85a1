/*
 * Meshes a bordered planar region that may have polygonal and circular openings, embedded lines
 * and isolated nodes. The constructor stores the inputs and acquires a native mesh-generator
 * handle, and Dispose releases it. Run moves all geometry into a local frame built from the
 * border, where the mesher works in XY. It then splits edges at every known node, assigns division
 * counts, sends nodes, edges, openings, embedded lines, circles and parameters through the handle,
 * and generates the mesh. The generated points are read back, given a Z by interpolation when the
 * input is not flat, and mapped back to world coordinates, and the element node lists are read
 * last. The node dictionary and the shared edge-ID counter tie these steps together, so they must
 * run in the order Run uses.
 */
using System;
using System.Collections.Generic;
using Bentley.GeometryNET;
using Bentley.Structural.Geometry;
using Bentley.Structural.Units;
using System.Linq;

namespace Bentley.Structural.ModelMeshGenerator
{
    internal class MeshPolygon : IDisposable
    {
        /// <summary>
        /// Rebuilt on each AssignParameters call and then pushed to the native handle entry by
        /// entry; the boxed type of each value picks the interop call.
        /// </summary>
        private Dictionary<MESH_PARAMS, Object> parameters = new Dictionary<MESH_PARAMS, Object>();
        #region Input Parameters
        readonly Polygon m_border;
        readonly IEnumerable<Polygon> m_polygonalOpenings;
        readonly IEnumerable<CircleData> m_circularOpenings;
        readonly IEnumerable<DPoint3d> m_pointIntersections;
        readonly IEnumerable<DSegment3d> m_lineIntersections;
        readonly IEnumerable<double> m_lineIntersectionMeshSize;
        /// <summary>
        /// Taken from NodeProximityTolerance; it drives the point and segment comparers, the
        /// on-edge test in GetSubEdges and the flatness check.
        /// </summary>
        readonly double m_tolerance;
        readonly double m_meshSize;
        readonly MeshType m_meshType;
        readonly bool m_allowTrianglesInQuadMesh;
        /// <summary>
        /// The constructor replaces this default with the caller's parameters.
        /// </summary>
        readonly MeshGenerationParameters m_meshGenParams = new MeshGenerationParameters();
        #endregion

        #region Local Geometry Calculations
        /// <summary>
        /// Built from the border points by TransformBorderToLocal; every input is mapped through it
        /// to local coordinates, and the results are mapped back through it.
        /// </summary>
        IAxis m_axis;
        Polygon m_localBorder;
        DVector3d m_localBorderNormal;
        List<Polygon> m_localPolygonalOpenings;
        List<CircleData> m_localCircularOpenings;
        List<DSegment3d> m_localIntersections;
        List<DPoint3d> m_localNodes;
        #endregion

        #region Mesh
        List<DPoint3d> m_generatedMeshedPoints;
        List<Int32[]> m_generatedMeshSegments;

        /// <summary>
        /// Acquired in the constructor and passed to every interop call; Dispose releases it and
        /// sets it to zero.
        /// </summary>
        IntPtr m_phnd;

        /// <summary>
        /// Uses an XY-only comparer, so input points within tolerance in XY share one node whatever
        /// their local Z; the first point added keeps its key and ID.
        /// </summary>
        Dictionary<DPoint3d, MeshPoint> m_meshPoints; // Unique mesh nodes
        Dictionary<DSegment3d, MeshEdge> m_meshEdges; // Unique mesh edges

        List<Dictionary<DSegment3d, MeshEdge>> m_polygonalOpeningsEdges; // Unique mesh edges for openings
        List<MeshEmbeddedCircle> m_circularOpeningsCenters;

        /// <summary>
        /// Holds edges of embedded lines that match no border or opening edge.
        /// </summary>
        Dictionary<DSegment3d, MeshEdge> m_embebedMeshEdges; // Unique mesh edges

        /// <summary>
        /// Holds the input nodes plus the points on input edges that match generated nodes; these
        /// are the samples for Z interpolation when the region is not flat.
        /// </summary>
        HashSet<DPoint3d> m_forcedNodes;

        readonly HashSet<DPoint3d> m_uniqueNodes = new HashSet<DPoint3d>();
        /// <summary>
        /// Starts true and is cleared by CalculateCoplanarity when any local point leaves the local
        /// plane.
        /// </summary>
        Boolean m_isCoplanar = true;

        /// <summary>
        /// A single counter starting at 1 gives IDs to border, opening and embedded-line edges and
        /// to circles, so every created item takes the next number.
        /// </summary>
        Int32 m_uniqueEdgeId = 1;
        #endregion

        #region Auxiliary Methods
        /// <summary>
        /// Yields points in a fixed order: border, then polygonal openings, then both ends of each
        /// embedded line, then the isolated nodes if asked. Node IDs are assigned in this order.
        /// Circular openings add no points.
        /// </summary>
        IEnumerable<DPoint3d> EnumerateLocalPoints(Boolean includeIsolatedNodes)
        {
            foreach (var point in m_localBorder.Points())
                yield return point;
            foreach (var opening in m_localPolygonalOpenings)
            {
                foreach (var point in opening.Points())
                    yield return point;
            }
            foreach (var line in m_localIntersections)
            {
                yield return line.StartPoint;
                yield return line.EndPoint;
            }
            if (includeIsolatedNodes)
            {
                foreach (var point in m_localNodes)
                    yield return point;
            }
        }

        void CalculateCoplanarity()
        {
            // Any local point whose |Z| exceeds the tolerance marks the region as not flat; the
            // loop stops at the first one.
            foreach (var point in EnumerateLocalPoints(true))
                if (Math.Abs(point.Z) > m_tolerance)
                {
                    m_isCoplanar = false;
                    break;
                }
        }
        #endregion

        #region Mesh calculations
        void CalculateMeshPoints()
        {
            // IDs start at 1. Isolated nodes are added last, so a node that matches a border,
            // opening or line point within tolerance keeps that point's entry and gets no sizing
            // value.
            m_meshPoints = new Dictionary<DPoint3d, MeshPoint>(new DPoint3dComparerXY(m_tolerance, false));
            var nodeId = 1;
            foreach (var point in EnumerateLocalPoints(false))
                AddMeshPoint(ref nodeId, point, false);
            foreach (var point in m_localNodes)
                AddMeshPoint(ref nodeId, point, true);
        }

        /// <summary>
        /// Only a point not yet present takes an ID and advances the counter, so IDs stay
        /// consecutive. Z is stored as 0 because the mesher works in the local XY plane.
        /// </summary>
        void AddMeshPoint(ref Int32 id, DPoint3d point, Boolean includeMeshSize)
        {
            if (!m_meshPoints.ContainsKey(point))
            {
                var meshPoint = new MeshPoint();
                meshPoint.lUniqueId = id++;
                meshPoint.dX = point.X;
                meshPoint.dY = point.Y;
                meshPoint.dZ = 0;
                if (includeMeshSize)
                    meshPoint.dNodeSizingValue = m_meshSize != 0.0 ? m_meshSize : GlobalUnitSystem.Length.Foot;
                else
                    meshPoint.dNodeSizingValue = 0.0;
                m_meshPoints.Add(point, meshPoint);
            }
        }

        /// <summary>
        /// Splits an edge at every known node lying on it. The XY edge defines an axis; a node
        /// counts when its local Y and Z are within tolerance and its distance along the edge is
        /// between -tolerance and length+tolerance. Nodes are sorted by that distance, and
        /// consecutive pairs are yielded. For example, an edge (0,0)-(10,0) with nodes at x=0, 4
        /// and 10 gives (0,0)-(4,0) and (4,0)-(10,0). Fewer than two matching nodes yield nothing.
        /// </summary>
        IEnumerable<DSegment3d> GetSubEdges(DSegment3d edge)
        {
            var edgeXY = new DSegment3d(DPoint3d.FromXY(edge.StartPoint.X, edge.StartPoint.Y), DPoint3d.FromXY(edge.EndPoint.X, edge.EndPoint.Y));
            var axis = OrthogonalAxis.FromLine(edgeXY.StartPoint, edgeXY.EndPoint);
            var sortedPoints = new SortedList<Double, DPoint3d>(new DoubleComparer(m_tolerance));
            foreach (var point in m_meshPoints.Keys)
            {
                var localP = axis.WorldToLocal(DPoint3d.FromXY(point.X, point.Y));
                if (Math.Abs(localP.Z) > m_tolerance || Math.Abs(localP.Y) > m_tolerance)
                {
                    continue;
                }
                else
                {
                    if (localP.X < -m_tolerance || localP.X > edgeXY.Length + m_tolerance)
                    {
                        continue;
                    }
                    else
                    {
                        // Distances that the tolerance comparer treats as equal keep only the
                        // first node found, so near-coincident nodes add no zero-length pieces.
                        if (!sortedPoints.ContainsKey(localP.X))
                            sortedPoints.Add(localP.X, point);
                    }
                }
            }
            // Yielded ends are the dictionary's own keys, so CreateMeshEdge and the others can
            // look up node IDs with them.
            var points = sortedPoints.Values;
            for (int i = 0; i < points.Count - 1; i++)
                yield return new DSegment3d(points[i], points[i + 1]);
        }

        /// <summary>
        /// Border edges are split at all nodes and deduplicated by a tolerance segment comparer.
        /// With no size other than the global one, each sub-edge's division count comes from
        /// m_meshSize.
        /// </summary>
        void CalculateMeshEdges()
        {
            m_meshEdges = new Dictionary<DSegment3d, MeshEdge>(new DSegment3dComparer(m_tolerance, false));
            foreach (var edge in m_localBorder.Edges())
            {
                var edges = GetSubEdges(edge);
                foreach (var sub_edge in edges)
                    if (!m_meshEdges.ContainsKey(sub_edge))
                        m_meshEdges.Add(sub_edge, CreateMeshEdge(sub_edge, m_meshSize));
            }
        }

        void CalculateOpeningsMeshEdges()
        {
            // Keeps one dictionary per opening so that RunMeshGen can pass each opening to the
            // mesher in its own call.
            m_polygonalOpeningsEdges = new List<Dictionary<DSegment3d, MeshEdge>>(m_localPolygonalOpenings.Count);
            foreach (var opening in m_localPolygonalOpenings)
            {
                var edges = new Dictionary<DSegment3d, MeshEdge>(new DSegment3dComparer(m_tolerance, false));
                foreach (var edge in opening.Edges())
                {
                    var edgesToSub = GetSubEdges(edge);
                    foreach (var subEdge in edgesToSub)
                    {
                        if (!edges.ContainsKey(subEdge))
                            edges.Add(subEdge, CreateEmbeddedMeshEdge(subEdge, m_meshSize));
                    }
                }
                m_polygonalOpeningsEdges.Add(edges);
            }
        }

        void CalculateCircularOpeningsMeshCenters()
        {
            m_circularOpeningsCenters = new List<MeshEmbeddedCircle>();
            foreach (var opening in m_localCircularOpenings)
                m_circularOpeningsCenters.Add(CreateEmbeddedCircle(opening.Center, opening.Radius, opening.Facets));
        }

        /// <summary>
        /// A circle is sent as its center and one point a radius away along +X. Divisions come from
        /// the circumference and a target size of circumference/facets, or the whole circumference
        /// when facets is 0 or less. For example, radius 1 and 8 facets give length about 6.283 and
        /// size about 0.785.
        /// </summary>
        MeshEmbeddedCircle CreateEmbeddedCircle(DPoint3d center, Double radius, Int32 facets)
        {
            var circle = new MeshEmbeddedCircle();
            circle.lUniqueID = m_uniqueEdgeId;
            circle.dXc = center.X;
            circle.dYc = center.Y;
            circle.dXp = center.X + radius;
            circle.dYp = center.Y;
            var length = 2 * Math.PI * radius;
            var size = facets > 0 ? length / facets : length;
            circle.lNumberOfElem = MeshMath.GetDivisions(m_meshType, length, size);
            circle.dRotationAngle = -2 * Math.PI; //When dRotationAngle = 0: creates a circle (Center - Point) rotated 90 deg. due to layering, meshfileio does not manage this way
                                                  //When dRotationAngle = 2*pi: creates a good circle (Center - Point)
            ++m_uniqueEdgeId;
            return circle;
        }

        void ModifyMeshEdge(Double length, Double meshSize, ref MeshEdge meshEdge)
        {
            meshEdge.lNumberOfElem = Math.Max(meshEdge.lNumberOfElem, MeshMath.GetDivisions(m_meshType, length, meshSize));
        }

        void AssignEmbebedLine(DSegment3d subEdge, Double meshSize)
        {
            // A line piece on a border edge raises that edge's count to the largest of its current
            // count and the counts for the line's size and the global size. The value is written
            // back so the dictionary keeps the change.
            MeshEdge value;
            if (m_meshEdges.TryGetValue(subEdge, out value))
            {
                value.lNumberOfElem = Math.Max(value.lNumberOfElem, Math.Max(MeshMath.GetDivisions(m_meshType, subEdge.Length, meshSize), MeshMath.GetDivisions(m_meshType, subEdge.Length, m_meshSize)));
                m_meshEdges[subEdge] = value;
            }
            else
            {
                // Otherwise the opening dictionaries are searched in order; only the first match
                // is raised, and the method returns.
                foreach (var dict in m_polygonalOpeningsEdges)
                    if (dict.TryGetValue(subEdge, out value))
                    {
                        value.lNumberOfElem = Math.Max(value.lNumberOfElem, Math.Max(MeshMath.GetDivisions(m_meshType, subEdge.Length, meshSize), MeshMath.GetDivisions(m_meshType, subEdge.Length, m_meshSize)));
                        dict[subEdge] = value;
                        return;
                    }
                // A piece found in neither place becomes an embedded edge sized by the smaller of
                // the two sizes; a repeated piece keeps its first entry.
                if (!m_embebedMeshEdges.ContainsKey(subEdge))
                {
                    m_embebedMeshEdges.Add(subEdge, CreateEmbeddedLineMeshEdge(subEdge, Math.Min(meshSize, m_meshSize)));
                }
            }
        }

        void CalculateEmbebedLines()
        {
            m_embebedMeshEdges = new Dictionary<DSegment3d, MeshEdge>(new DSegment3dComparer(m_tolerance, false));
            // Lines and their sizes are paired by position; the loop ends when either sequence
            // runs out, so a line without a size is skipped.
            using (var edgesEnumerator = m_localIntersections.GetEnumerator())
            using (var mSizeEnumerator = m_lineIntersectionMeshSize.GetEnumerator())
            {
                while (edgesEnumerator.MoveNext() && mSizeEnumerator.MoveNext())
                {
                    var edge = edgesEnumerator.Current;
                    var mSize = mSizeEnumerator.Current;
                    // Each line is reordered with MeshMath.SortXY before splitting, then its
                    // pieces are assigned one by one.
                    var subEdges = GetSubEdges(MeshMath.SortXY(edge, 1.0));
                    foreach (var subEdge in subEdges)
                        AssignEmbebedLine(subEdge, mSize);
                }
            }
        }

        /// <summary>
        /// Node IDs come from the endpoints, which must be keys of m_meshPoints. The count is the
        /// larger of the divisions for the global size and for the given size, so the finer size
        /// wins.
        /// </summary>
        MeshEdge CreateMeshEdge(DSegment3d edge, Double meshSize)
        {
            var meshedge = new MeshEdge();
            meshedge.lUniqueID = m_uniqueEdgeId;
            meshedge.lNode1 = m_meshPoints[edge.StartPoint].lUniqueId;
            meshedge.lNode2 = m_meshPoints[edge.EndPoint].lUniqueId;
            meshedge.lNumberOfElem = Math.Max(MeshMath.GetDivisions(m_meshType, edge.Length, m_meshSize), MeshMath.GetDivisions(m_meshType, edge.Length, meshSize));
            ++m_uniqueEdgeId;
            return meshedge;
        }

        MeshEdge CreateEmbeddedMeshEdge(DSegment3d edge, Double meshSize)
        {
            // Takes the smallest embedded-line size, or Double.MaxValue when there are no lines,
            // so that term adds no divisions.
            var maxMeshSizingEdge = m_lineIntersectionMeshSize.Count() > 0 ? m_lineIntersectionMeshSize.Min() : Double.MaxValue;
            var intersectionDivisions = 0;
            // If an opening edge matches a border edge, a new edge with a new ID and the larger
            // count is returned. The border entry keeps its own ID and nodes but takes the same
            // count, so both agree on how the shared segment is divided.
            if (m_meshEdges.TryGetValue(edge, out MeshEdge value))
            {
                intersectionDivisions = Math.Max(MeshMath.GetDivisions(m_meshType, edge.Length, m_meshSize), Math.Max(MeshMath.GetDivisions(m_meshType, edge.Length, meshSize), MeshMath.GetDivisions(m_meshType, edge.Length, maxMeshSizingEdge)));
                MeshEdge sElementEdge = new MeshEdge()
                {
                    lNumberOfElem = Math.Max(value.lNumberOfElem, intersectionDivisions),
                    lUniqueID = (m_uniqueEdgeId++),
                    lNode1 = m_meshPoints[edge.StartPoint].lUniqueId,
                    lNode2 = m_meshPoints[edge.EndPoint].lUniqueId
                };
                m_meshEdges[edge] = new MeshEdge()
                {
                    lNumberOfElem = sElementEdge.lNumberOfElem,
                    lUniqueID = value.lUniqueID,
                    lNode1 = value.lNode1,
                    lNode2 = value.lNode2
                };
                return sElementEdge;
            }
            else
                return new MeshEdge()
                {
                    lUniqueID = (m_uniqueEdgeId++),
                    lNode1 = m_meshPoints[edge.StartPoint].lUniqueId,
                    lNode2 = m_meshPoints[edge.EndPoint].lUniqueId,
                    lNumberOfElem = Math.Max(MeshMath.GetDivisions(m_meshType, edge.Length, m_meshSize), Math.Max(MeshMath.GetDivisions(m_meshType, edge.Length, meshSize), MeshMath.GetDivisions(m_meshType, edge.Length, maxMeshSizingEdge)))
                };
        }

        /// <summary>
        /// Divisions are the larger of those for the global size and for the given size.
        /// </summary>
        MeshEdge CreateEmbeddedLineMeshEdge(DSegment3d edge, Double meshSize)
        {
            var meshedge = new MeshEdge();
            meshedge.lUniqueID = m_uniqueEdgeId;
            meshedge.lNode1 = m_meshPoints[edge.StartPoint].lUniqueId;
            meshedge.lNode2 = m_meshPoints[edge.EndPoint].lUniqueId;
            var divisions = Math.Max(MeshMath.GetDivisions(m_meshType, edge.Length, m_meshSize), MeshMath.GetDivisions(m_meshType, edge.Length, meshSize));
            meshedge.lNumberOfElem = divisions;
            ++m_uniqueEdgeId;
            return meshedge;
        }

        /// <summary>
        /// The local axis comes from the border points, and the border is rebuilt in that frame.
        /// Its unit normal is kept so openings can be oriented against it.
        /// </summary>
        void TransformBorderToLocal()
        {
            var points = new List<DPoint3d>(m_border.Points());
            m_axis = OrthogonalAxis.FromPolygon(points);

            var localPoints = new List<DPoint3d>(points.Count);
            foreach (var point in points)
                localPoints.Add(m_axis.WorldToLocal(point));

            m_localBorder = new Polygon(localPoints);
            m_localBorder.CentroidNormalArea(out var normalized, out var border_normal, out _);
            border_normal.TryNormalize(out m_localBorderNormal);
        }

        void TransformPolygonalOpeningsToLocal()
        {
            m_localPolygonalOpenings = new List<Polygon>();
            // Null openings leave an empty list, so later loops over openings do nothing.
            if (m_polygonalOpenings == null)
                return;
            foreach (var opening in m_polygonalOpenings)
            {
                var localPoints = new List<DPoint3d>();
                foreach (var point in opening.Points())
                    localPoints.Add(m_axis.WorldToLocal(point));

                var polygon = new Polygon(localPoints);
                polygon.CentroidNormalArea(out var normalized, out var opening_normal, out _);
                opening_normal.TryNormalize(out var localOpeningNormal);

                // An opening whose unit normal matches the border's (dot product within 0.001 of
                // 1) is reversed, so stored openings run opposite to the border. For example, a
                // dot of 0.9995 reverses it, and -1 leaves it as is.
                if (Math.Abs(localOpeningNormal.DotProduct(m_localBorderNormal) - 1) <= 0.001)
                {
                    localPoints.Reverse();
                }
                var reversePolygon = new Polygon(localPoints);
                m_localPolygonalOpenings.Add(reversePolygon);
            }
        }

        void TransformCircularOpeningsToLocal()
        {
            m_localCircularOpenings = new List<CircleData>();
            if (m_circularOpenings == null)
                return;
            foreach (var opening in m_circularOpenings)
            {
                // Only the center is transformed; radius and facet count are kept.
                var localOpening = new CircleData(m_axis.WorldToLocal(opening.Center), opening.Radius, opening.Facets);
                m_localCircularOpenings.Add(localOpening);
            }
        }

        void TransformIntersectionsToLocal()
        {
            m_localIntersections = new List<DSegment3d>();
            foreach (var intersection in m_lineIntersections)
                m_localIntersections.Add(new DSegment3d(m_axis.WorldToLocal(intersection.StartPoint), m_axis.WorldToLocal(intersection.EndPoint)));
        }

        void TransformPointsToLocal()
        {
            m_localNodes = new List<DPoint3d>();
            foreach (var intersection in m_pointIntersections)
                m_localNodes.Add(m_axis.WorldToLocal(intersection));
        }
        #endregion

        #region Post Mesh
        void CalculateForcedEdgeNodes()
        {
            // Starts from all input nodes; this comparer uses full points rather than XY only.
            m_forcedNodes = new HashSet<DPoint3d>(new DPoint3dComparer(m_tolerance, false));
            foreach (var point in m_meshPoints.Keys)
                m_forcedNodes.Add(point);

            // Every pair of input edge and generated point is checked. A point whose vectors from
            // the start and to the end are parallel is taken as on the edge.
            foreach (var edge in EnumerateMeshEdges())
            {
                foreach (var point in m_generatedMeshedPoints)
                {
                    var fromStart = DVector2d.FromXY(point.X - edge.StartPoint.X, point.Y - edge.StartPoint.Y);
                    var fromEnd = DVector2d.FromXY(edge.EndPoint.X - point.X, edge.EndPoint.Y - point.Y);
                    if (!fromStart.IsParallelTo(fromEnd))
                        continue;
                    // The fraction uses the XY length, and the edge keeps its local Z, so the new
                    // sample gets a Z interpolated along the edge. For example, an edge
                    // (0,0,0)-(10,0,2) and a point at (5,0) give the sample (5,0,1).
                    var edgeParallelPoinnt = edge.PointAtFraction(fromStart.Magnitude / edge.LengthXY);
                    if (!m_forcedNodes.Contains(edgeParallelPoinnt))
                        m_forcedNodes.Add(edgeParallelPoinnt);
                }
            }
        }

        IEnumerable<DSegment3d> EnumerateMeshEdges()
        {
            foreach (var edge in m_meshEdges.Keys)
                yield return edge;
            foreach (var opening in m_polygonalOpeningsEdges)
            {
                foreach (var edge in opening.Keys)
                    yield return edge;
            }

            foreach (var edge in m_embebedMeshEdges.Keys)
                yield return edge;
        }

        /// <summary>
        /// A flat region returns Z 0. Otherwise Z comes from MeshMath.InterpolationLagrange over
        /// all forced nodes, which are copied into a new list on each call.
        /// </summary>
        DPoint3d GetInterpolatedPoint(Double x, Double y)
        {
            if (m_isCoplanar)
                return DPoint3d.FromXYZ(x, y, 0);

            var points = new List<DPoint3d>(m_forcedNodes);
            var z = MeshMath.InterpolationLagrange(points, x, y);
            return DPoint3d.FromXYZ(x, y, z);
        }
        #endregion

        #region Mesh
        /// <summary>
        /// ALL_QUAD is set to the opposite of the allow-triangles flag, and MAX_H is the mesh size.
        /// Int32 and Boolean values go through setmeshparameterstype1 (Boolean as 1 or 0), Double
        /// values go through setmeshparameterstype2, and any other type throws.
        /// </summary>
        void AssignParameters()
        {
            parameters.Clear();
            parameters.Add(MESH_PARAMS.MESHGENDLL_STRICT_CONSTRAINTS_FLAG, true);
            if (m_allowTrianglesInQuadMesh)
                parameters.Add(MESH_PARAMS.MESHGENDLL_ALL_QUAD_FLAG, false);
            else
                parameters.Add(MESH_PARAMS.MESHGENDLL_ALL_QUAD_FLAG, true);

            parameters.Add(MESH_PARAMS.MESHGENDLL_LENGTH_UPPER_BOUND, m_meshGenParams.NomalizedEdgeLength);
            parameters.Add(MESH_PARAMS.MESHGENDLL_MAX_H, m_meshSize);
            parameters.Add(MESH_PARAMS.MESHGENDLL_MIN_H, m_meshGenParams.MinMeshElementSize);
            parameters.Add(MESH_PARAMS.MESHGENDLL_FIX_TOLERANCE, m_meshGenParams.MeshNodeFixTolerance);
            parameters.Add(MESH_PARAMS.MESHGENDLL_OPTIM_LEVEL, m_meshGenParams.OptimizationLevel);
            parameters.Add(MESH_PARAMS.MESHGENDLL_SHAPE_QUALITY_WEIGHT, m_meshGenParams.ShapeQualityWeight);
            parameters.Add(MESH_PARAMS.MESHGENDLL_MAX_GRADATION, m_meshGenParams.MaxGradation);
            parameters.Add(MESH_PARAMS.MESHGENDLL_MAX_GRADATION_1D, m_meshGenParams.MaxGradation_1d);
            parameters.Add(MESH_PARAMS.MESHGENDLL_MAX_GRADATION_2D, m_meshGenParams.MaxGradation_2d);
            parameters.Add(MESH_PARAMS.MESHGENDLL_QUADRANGLE_WEIGHT, m_meshGenParams.WeightOnQuadrangles);
            parameters.Add(MESH_PARAMS.MESHGENDLL_MIN_Q4_ANGLE_QUALITY, m_meshGenParams.MinimumQuadQuality);

            foreach (var param in parameters.Keys)
            {
                var value = parameters[param];
                var local = param;
                if (value is Int32)
                {
                    var localValue = (Int32)value;
                    MeshInterop.setmeshparameterstype1(m_phnd, ref local, ref localValue);
                }
                else if (value is Boolean)
                {
                    var localValue = (Boolean)value ? 1 : 0;
                    MeshInterop.setmeshparameterstype1(m_phnd, ref local, ref localValue);
                }
                else if (value is Double)
                {
                    var localValue = (Double)value;
                    MeshInterop.setmeshparameterstype2(m_phnd, ref local, ref localValue);
                }
                else
                    throw new ArgumentException("MeshingResources.ERROR_InvalidParameterType");
            }
        }

        /// <summary>
        /// The order matters: nodes first because every edge looks up node IDs, border edges before
        /// opening edges because those update border entries, and openings before embedded lines
        /// because AssignEmbebedLine searches both. Data and parameters are sent before generation;
        /// a nonzero status throws.
        /// </summary>
        void RunMeshGen()
        {
            CalculateMeshPoints();
            CalculateCoplanarity();
            CalculateMeshEdges();
            CalculateOpeningsMeshEdges();
            CalculateCircularOpeningsMeshCenters();
            CalculateEmbebedLines();
            var meshpointcount = m_meshPoints.Count;
            MeshInterop.setmeshpoints(m_phnd, ref meshpointcount, m_meshPoints.Values.ToArray());

            var meshedgecount = m_meshEdges.Count;
            MeshInterop.setmeshedges(m_phnd, ref meshedgecount, m_meshEdges.Values.ToArray());

            // Each opening is sent by a separate call carrying its own edge list.
            foreach (var openingEdges in m_polygonalOpeningsEdges)
            {
                var openingedgecount1 = openingEdges.Count;
                MeshInterop.setopenings(m_phnd, ref openingedgecount1, openingEdges.Values.ToArray());
            }

            var embeddededgecount = m_embebedMeshEdges.Count;
            MeshInterop.setembeddedlines(m_phnd, ref embeddededgecount, m_embebedMeshEdges.Values.ToArray());

            var circularOpeningCount = m_circularOpeningsCenters.Count;
            MeshInterop.setembeddedcircles(m_phnd, ref circularOpeningCount, m_circularOpeningsCenters.ToArray());

            AssignParameters();
            Int32 num;
            switch (m_meshType)
            {
                case MeshType.Quad:
                    MeshInterop.generatequadmesh(m_phnd, out num);
                    break;
                case MeshType.Tria:
                    MeshInterop.generatetriamesh(m_phnd, out num);
                    break;
                default:
                    throw new ArgumentException("MeshingResources.ERROR_InvalidMeshType");
            }
            if (num != 0)
            {
                throw new InvalidOperationException("MeshingResources.ERROR_MeshingPolygon");
            }
        }

        /// <summary>
        /// Mesher node numbers start at 1 and are shifted by one to index MeshPoints. Quads give
        /// 4-entry arrays. With triangles allowed, the triangles are appended after the quads as
        /// 3-entry arrays.
        /// </summary>
        void ReadMeshSegments()
        {
            switch (m_meshType)
            {
                case MeshType.Quad:
                    MeshInterop.getnumberofgeneratedquads(m_phnd, out Int32 numQuads);
                    var quads = new MeshQuad[numQuads];
                    MeshInterop.getquadelements(m_phnd, quads);
                    m_generatedMeshSegments = new List<Int32[]>(numQuads);
                    foreach (var quad in quads)
                        m_generatedMeshSegments.Add(new Int32[] { quad.lNode1 - 1, quad.lNode2 - 1, quad.lNode3 - 1, quad.lNode4 - 1 });
                    if (m_allowTrianglesInQuadMesh)
                    {
                        MeshInterop.getnumberofgeneratedtriangles(m_phnd, out Int32 numTris);
                        var tris1 = new MeshTriangle[numTris];
                        MeshInterop.gettriangularelements(m_phnd, tris1);
                        foreach (var tri in tris1)
                            m_generatedMeshSegments.Add(new Int32[] { tri.lNode1 - 1, tri.lNode2 - 1, tri.lNode3 - 1 });
                    }
                    break;
                case MeshType.Tria:
                    MeshInterop.getnumberofgeneratedtriangles(m_phnd, out Int32 numTriangles);
                    var tris = new MeshTriangle[numTriangles];
                    MeshInterop.gettriangularelements(m_phnd, tris);
                    m_generatedMeshSegments = new List<Int32[]>(numTriangles);
                    foreach (var tri in tris)
                        m_generatedMeshSegments.Add(new Int32[] { tri.lNode1 - 1, tri.lNode2 - 1, tri.lNode3 - 1 });
                    break;
                default:
                    throw new ArgumentException("MeshingResources.ERROR_InvalidMeshType");
            }
        }

        /// <summary>
        /// Only X and Y are read; Z is filled in later by TransformMeshPointsToGlobal.
        /// </summary>
        void ReadMeshPoints()
        {
            MeshInterop.getnumberofgeneratedmeshpoints(m_phnd, out Int32 numMeshpoints);
            m_generatedMeshedPoints = new List<DPoint3d>(numMeshpoints);
            var points = new MeshPoint[numMeshpoints];
            MeshInterop.getmeshpoints(m_phnd, points);
            foreach (var point in points)
                m_generatedMeshedPoints.Add(DPoint3d.FromXY(point.dX, point.dY));
        }

        /// <summary>
        /// Must run after CalculateForcedEdgeNodes, which supplies the interpolation samples; each
        /// point is replaced in place by its world position.
        /// </summary>
        void TransformMeshPointsToGlobal()
        {
            for (var index = 0; index < m_generatedMeshedPoints.Count; index++)
            {
                var interpolatedPoint = GetInterpolatedPoint(m_generatedMeshedPoints[index].X, m_generatedMeshedPoints[index].Y);
                m_generatedMeshedPoints[index] = m_axis.LocalToWorld(interpolatedPoint);
            }
        }
        #endregion

        /// <summary>
        /// Releases the native handle taken by the constructor and zeroes the field.
        /// </summary>
        public void Dispose()
        {
            MeshInterop.deletemeshgeneratorhandle(out m_phnd);
            m_phnd = IntPtr.Zero;
        }

        /// <summary>
        /// TrianglesOnly selects the triangle mesher, and every other mode selects quads. Triangles
        /// are mixed into quad meshes only for QuadsWithTriangles. A native handle is acquired
        /// here, so each instance should be disposed.
        /// </summary>
        public MeshPolygon(Polygon border, IEnumerable<Polygon> polygonalOpenings, IEnumerable<CircleData> circularOpenings, IEnumerable<DPoint3d> pointIntersections, IEnumerable<DSegment3d> lineIntersections, Double meshSize, IEnumerable<double> lineIntersectionMeshSize, MeshGenerationParameters meshParams)
        {
            m_border = border;
            m_polygonalOpenings = polygonalOpenings;
            m_circularOpenings = circularOpenings;
            m_pointIntersections = pointIntersections;
            m_lineIntersections = lineIntersections;
            m_lineIntersectionMeshSize = lineIntersectionMeshSize;
            m_meshGenParams = meshParams;
            m_meshSize = meshSize;
            m_tolerance = meshParams.NodeProximityTolerance;
            m_meshType = meshParams.MeshType == ModelMeshType.TrianglesOnly ? MeshType.Tria : MeshType.Quad;
            m_allowTrianglesInQuadMesh = meshParams.MeshType == ModelMeshType.QuadsWithTriangles;
            MeshInterop.getmeshgeneratorhandle(out m_phnd);
        }

        /// <summary>
        /// Runs the whole pipeline; the local transforms must come first because every later step
        /// reads the local geometry and m_axis.
        /// </summary>
        public void Run()
        {
            TransformBorderToLocal();
            TransformPolygonalOpeningsToLocal();
            TransformCircularOpeningsToLocal();
            TransformIntersectionsToLocal();
            TransformPointsToLocal();

            RunMeshGen();
            ReadMeshPoints();
            CalculateForcedEdgeNodes();
            TransformMeshPointsToGlobal();

            ReadMeshSegments();
        }

        /// <summary>
        /// Both results stay null until Run has completed.
        /// </summary>
        public IReadOnlyList<DPoint3d> MeshPoints => m_generatedMeshedPoints;

        public IReadOnlyList<Int32[]> MeshSegments => m_generatedMeshSegments;
    }
}
