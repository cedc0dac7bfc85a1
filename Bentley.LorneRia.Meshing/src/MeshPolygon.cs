/*
 * Meshes a region bounded by a border polygon, with polygonal and circular openings, embedded
 * lines and isolated points, through a native generator reached over MeshInterop. Run maps every
 * input into a local frame built from the border, splits border, opening and embedded edges at
 * each input point lying on them, and passes points, edges, openings, lines and circles to the
 * generator through the handle taken in the constructor. It then reads back nodes and elements,
 * restores Z by interpolation when the inputs leave the local plane, and maps the nodes back to
 * world coordinates. Dispose releases the handle.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Bentley.GeometryNET;

using Bentley.LorneRia.Resources;
using Bentley.LorneRia.Services;
using Bentley.LorneRia.Services.Geometry;
using Bentley.Structural.Geometry;
using Bentley.LorneRia.Services.ModelData;

using Bentley.Structural.Units;

namespace Bentley.LorneRia.Meshing
{
    /// <summary>
    /// Use once per region: construct, call Run, then read MeshPoints and MeshSegments; Dispose
    /// must follow to release the native generator handle, since nothing else in this class frees
    /// it.
    /// </summary>
    public class MeshPolygon : IDisposable
    {
        private readonly Polygon m_border;
        private readonly IEnumerable<Polygon> m_polygonalOpenings;
        private readonly IEnumerable<CircleData> m_circularOpenings;
        private readonly IEnumerable<DPoint3d> m_pointIntersections;
        private readonly IEnumerable<DSegment3d> m_lineIntersections;
        private readonly IEnumerable<double> m_lineIntersectionMeshSize;
        private readonly double m_tolerance;
        private readonly double m_meshSize;
        private readonly MeshType m_meshType;
        private readonly MeshElementType m_elementType;
        private readonly HashSet<DPoint3d> m_uniqueNodes = new HashSet<DPoint3d>();
        /// <summary>
        /// Starts true and is cleared by CalculateCoplanarity as soon as one local point lies
        /// farther than m_tolerance from the local XY plane; while true, generated nodes get Z = 0
        /// and no interpolation is done.
        /// </summary>
        private bool m_isCoplanar = true;

        /// <summary>
        /// Local frame derived from the border in TransformBorderToLocal; every other transform and
        /// the final LocalToWorld use it, so the border must be transformed before anything else.
        /// </summary>
        private IAxis m_axis;
        private Polygon m_localBorder;
        private List<Polygon> m_localPolygonalOpenings;
        private List<CircleData> m_localCircularOpenings;
        private List<DSegment3d> m_localIntersections;
        private List<DPoint3d> m_localNodes;
        private List<DPoint3d> m_generatedMeshedPoints;
        private List<int[]> m_generatedMeshSegments;
        /// <summary>
        /// Native generator handle, obtained in the constructor, passed to every MeshInterop call
        /// and released in Dispose.
        /// </summary>
        private IntPtr m_phnd;

        /// <summary>
        /// Input nodes in local coordinates, each paired with the MeshPoint record sent to the
        /// generator; CreateMeshEdge resolves edge endpoints to generator node ids through it and
        /// GetSubEdges splits edges at its keys.
        /// </summary>
        private UniqueDPoint3dListXY<MeshPoint> m_meshPoints;
        /// <summary>
        /// Border sub-edges; this and the opening and embedded dictionaries are keyed through a
        /// DSegment3dComparer built with m_tolerance.
        /// </summary>
        private Dictionary<DSegment3d, MeshEdge> m_meshEdges;
        private List<Dictionary<DSegment3d, MeshEdge>> m_polygonalOpeningsEdges;
        private List<MeshEmbeddedCircle> m_circularOpeningsCenters;
        private Dictionary<DSegment3d, MeshEdge> m_embebedMeshEdges;

        /// <summary>
        /// Points with known local Z used for interpolation: every input node plus each generated
        /// node found on an edge, filled by CalculateForcedEdgeNodes.
        /// </summary>
        private UniqueDPoint3dList<DPoint3d> m_forcedNodes;
        /// <summary>
        /// Shared id counter, starting at 1, for both edges and embedded circles, so ids of the two
        /// kinds never collide.
        /// </summary>
        private int m_uniqueEdgeId = 1;

        /// <summary>
        /// Only stores the inputs; the sequences are enumerated later, in the Transform methods
        /// called by Run, so a lazily built sequence is read at that time. The handle is acquired
        /// here, so an instance must be disposed even if Run is never called.
        /// </summary>
        public MeshPolygon(Polygon border, IEnumerable<Polygon> polygonalOpenings, IEnumerable<CircleData> circularOpenings, IEnumerable<DPoint3d> pointIntersections, IEnumerable<DSegment3d> lineIntersections, double meshSize, IEnumerable<double> lineIntersectionMeshSize, double tolerance, MeshType meshType, MeshElementType elementType)
        {
            m_border = border;
            m_polygonalOpenings = polygonalOpenings;
            m_circularOpenings = circularOpenings;
            m_pointIntersections = pointIntersections;
            m_lineIntersections = lineIntersections;
            m_meshSize = meshSize;
            m_lineIntersectionMeshSize = lineIntersectionMeshSize;
            m_tolerance = tolerance;
            m_meshType = meshType;
            m_elementType = elementType;

            MeshInterop.getmeshgeneratorhandle(out m_phnd);
        }

        /// <summary>
        /// Yields border vertices, then opening vertices, then both ends of each embedded line,
        /// then, when asked, the isolated nodes; CalculateMeshPoints assigns ids in this order, so
        /// border vertices get the lowest.
        /// </summary>
        private IEnumerable<DPoint3d> EnumerateLocalPoints(bool includeIsolatedNodes)
        {
            foreach (var point in m_localBorder.Points()) yield return point;
            foreach (var polygon in m_localPolygonalOpenings)
            {
                foreach (var point in polygon.Points()) yield return point;
            }
            foreach (var line in m_localIntersections)
            {
                yield return line.StartPoint;
                yield return line.EndPoint;
            }

            if (includeIsolatedNodes)
            {
                foreach (var node in m_localNodes) yield return node;
            }
        }

        private void CalculateCoplanarity()
        {
            foreach (var point in EnumerateLocalPoints(true))
            {
                // One point beyond tolerance is enough: with m_tolerance 0.001, a local point at Z
                // = 0.002 marks the region as not coplanar and ends the scan.
                if (Math.Abs(point.Z) > m_tolerance)
                {
                    m_isCoplanar = false;
                    return;
                }
            }
        }

        /// <summary>
        /// Ids start at 1 and rise by one per call, isolated nodes coming last; they are kept out
        /// of the first loop so they can be added with a sizing value.
        /// </summary>
        private void CalculateMeshPoints()
        {
            m_meshPoints = new UniqueDPoint3dListXY<MeshPoint>(m_tolerance);
            var uniqueId = 1;
            foreach (var point in EnumerateLocalPoints(false))
            {
                // Border, opening and line-end points carry sizing 0.
                AddMeshPoint(ref uniqueId, point, includeMeshSize: false);
            }
            foreach (var node in m_localNodes)
            {
                AddMeshPoint(ref uniqueId, node, includeMeshSize: true);
            }
        }

        /// <summary>
        /// Only X and Y go to the generator and dZ is always 0, since meshing happens in the local
        /// plane; the counter advances on every call whether or not m_meshPoints keeps the point.
        /// </summary>
        private void AddMeshPoint(ref int id, DPoint3d point, bool includeMeshSize)
        {
            var meshpoint = new MeshPoint
            {
                lUniqueId = id++,
                dX = point.X,
                dY = point.Y,
                dZ = 0
            };
            if (includeMeshSize)
            {
                // Isolated nodes get the region mesh size, or one foot in the global length unit
                // when the mesh size is 0.
                meshpoint.dNodeSizingValue = m_meshSize != 0 ? m_meshSize : GlobalUnitSystem.Length.Foot;
            }
            else
            {
                meshpoint.dNodeSizingValue = 0;
            }

            m_meshPoints.Add(point, meshpoint);
        }

        /// <summary>
        /// Splits an edge at every mesh point lying on it in plan, measuring each point along an
        /// axis laid on the edge and keeping it when within tolerance of the line and of the
        /// segment span. For an edge (0,0)-(10,0) with mesh points (0,0), (4,0), (10,0) and (5,3),
        /// it yields (0,0)-(4,0) and (4,0)-(10,0). Sub-edges use the stored points, keeping their
        /// Z.
        /// </summary>
        private IEnumerable<DSegment3d> GetSubEdges(DSegment3d edge)
        {
            var projectedEdge = new DSegment3d(DPoint3d.FromXY(edge.StartPoint.X, edge.StartPoint.Y), DPoint3d.FromXY(edge.EndPoint.X, edge.EndPoint.Y));
            // Both edge and candidate points are flattened to XY, so nodes at different local Z
            // still split an edge they lie on in plan.
            var axis = OrthogonalAxis.FromLine(projectedEdge.StartPoint, projectedEdge.EndPoint);
            var points = new SortedList<double,DPoint3d>(new DoubleComparer(m_tolerance));
            foreach (var point in m_meshPoints.Keys)
            {
                var localPoint = axis.WorldToLocal(DPoint3d.FromXY(point.X, point.Y));
                if (Math.Abs(localPoint.Z) > m_tolerance) continue;
                if (Math.Abs(localPoint.Y) > m_tolerance) continue;
                if (localPoint.X < -m_tolerance) continue;
                if (localPoint.X > projectedEdge.Length + m_tolerance) continue;
                // A point whose distance matches an already kept one, as judged by DoubleComparer
                // with m_tolerance, is skipped, so the first one found is kept.
                if (points.ContainsKey(localPoint.X)) continue;
                points.Add(localPoint.X, point);
            }

            var orderedPoints = points.Values;
            // The list is ordered by distance from the start, so consecutive pairs are adjacent
            // nodes; fewer than two points gives no sub-edges.
            for (var i = 0; i < orderedPoints.Count - 1; i++)
            {
                yield return new DSegment3d(orderedPoints[i], orderedPoints[i + 1]);
            }
        }

        /// <summary>
        /// Rebuilt on each call, with every border sub-edge sized by the region mesh size;
        /// Dictionary.Add throws if two sub-edges compare equal.
        /// </summary>
        private void CalculateMeshEdges()
        {
            m_meshEdges = new Dictionary<DSegment3d, MeshEdge>(new DSegment3dComparer(m_tolerance, true));
            foreach (var edge in m_localBorder.Edges())
            {
                foreach (var subEdge in GetSubEdges(edge))
                {
                    m_meshEdges.Add(subEdge, CreateMeshEdge(subEdge,m_meshSize));
                }
            }
        }

        private void CalculateOpeningsMeshEdges()
        {
            // One dictionary per opening, in the order of m_localPolygonalOpenings, so RunMeshGen
            // can send each opening in its own call.
            m_polygonalOpeningsEdges = new List<Dictionary<DSegment3d, MeshEdge>>(m_localPolygonalOpenings.Count);
            foreach (var polygon in m_localPolygonalOpenings)
            {
                var opening = new Dictionary<DSegment3d, MeshEdge>(new DSegment3dComparer(m_tolerance, true));
                foreach(var edge in polygon.Edges())
                {
                    foreach (var subEdge in GetSubEdges(edge))
                    {
                        opening.Add(subEdge, CreateMeshEdge(subEdge, m_meshSize));
                    }
                }
                m_polygonalOpeningsEdges.Add(opening);
            }
        }

        private void CalculateCircularOpeningsMeshCenters()
        {
            m_circularOpeningsCenters = new List<MeshEmbeddedCircle>();
            foreach (CircleData circle in m_localCircularOpenings)
            {
                m_circularOpeningsCenters.Add(CreateEmbeddedCircle(circle.Center, circle.Radius, circle.Facets));
            }
        }

        /// <summary>
        /// Describes a circle by its centre and the point one radius along local +X. Divisions come
        /// from the circumference and a face length of circumference over facets: radius 2 with 8
        /// facets gives a circumference of about 12.57 and a face length of about 1.57; with facets
        /// 0 or below the face length is the whole circumference.
        /// </summary>
        private MeshEmbeddedCircle CreateEmbeddedCircle(DPoint3d center, double radius, int facets)
        {
            MeshEmbeddedCircle ms = new MeshEmbeddedCircle();
            ms.lUniqueID = m_uniqueEdgeId;
            ms.dXc = center.X;
            ms.dYc = center.Y;
            ms.dXp = center.X + radius;
            ms.dYp = center.Y;

            var circumference = 2 * Math.PI * radius;
            var faceSize = facets > 0 ? circumference / facets : circumference;
            ms.lNumberOfElem = MeshMath.GetDivisions(m_meshType, circumference, faceSize);
            ms.dRotationAngle = -2.0 * Math.PI;

            m_uniqueEdgeId++;
            return ms;
        }

        /// <summary>
        /// Only raises the division count, never lowers it, so an edge met by several sources keeps
        /// the largest count asked for.
        /// </summary>
        private void ModifyMeshEdge(double length, double meshSize, ref MeshEdge meshEdge)
        {
            meshEdge.lNumberOfElem = Math.Max(meshEdge.lNumberOfElem, MeshMath.GetDivisions(m_meshType, length, meshSize));
        }

        /// <summary>
        /// An embedded sub-edge matching a border or opening sub-edge raises that edge's count
        /// instead of adding a new edge; the border is searched first, then openings in order, and
        /// only an unmatched sub-edge is added to the embedded set, once.
        /// </summary>
        private void AssignEmbebedLine(DSegment3d subEdge, double meshSize)
        {
            if (m_meshEdges.TryGetValue(subEdge, out MeshEdge existingMeshEdge))
            {
                ModifyMeshEdge(subEdge.Length, meshSize, ref existingMeshEdge);
                // The modified value is written back under the same key so the dictionary holds
                // the raised count.
                m_meshEdges[subEdge] = existingMeshEdge;
                return;
            }
            foreach (var polygon in m_polygonalOpeningsEdges)
            {
                if (polygon.TryGetValue(subEdge, out MeshEdge existingPolygonMesh))
                {
                    ModifyMeshEdge(subEdge.Length, meshSize, ref existingPolygonMesh);
                    polygon[subEdge] = existingPolygonMesh;
                    return;
                }
            }
            if (!m_embebedMeshEdges.ContainsKey(subEdge))
            {
                m_embebedMeshEdges.Add(subEdge, CreateMeshEdge(subEdge, meshSize));
            }
        }

        private IEnumerable<double> GetLineIntersectionMeshSize()
        {
            // With no per-line sizes, each line gets 0, and CreateMeshEdge then takes the larger
            // of the divisions for m_meshSize and for 0.
            if (m_lineIntersectionMeshSize != null) return m_lineIntersectionMeshSize;
            return Enumerable.Repeat(0.0, m_localIntersections.Count);
        }

        private void CalculateEmbebedLines()
        {
            m_embebedMeshEdges = new Dictionary<DSegment3d, MeshEdge>(new DSegment3dComparer(m_tolerance, false));
            using (var lines = m_localIntersections.GetEnumerator())
            using (var lineMeshSize = GetLineIntersectionMeshSize().GetEnumerator())
            {
                // Lines and sizes are paired by position; the loop stops at the shorter sequence,
                // so lines beyond the last given size are not embedded.
                while (lines.MoveNext() && lineMeshSize.MoveNext())
                {
                    var line = lines.Current;
                    var meshSize = lineMeshSize.Current;
                    foreach (var subEdge in GetSubEdges(line))
                    {
                        AssignEmbebedLine(subEdge, meshSize);
                    }
                    // Each line is also split from its end point back to its start, and those
                    // reversed sub-edges go through the same assignment.
                    foreach (var subEdge in GetSubEdges(new DSegment3d(line.EndPoint, line.StartPoint)))
                    {
                        AssignEmbebedLine(subEdge, meshSize);
                    }
                }
            }
        }

        /// <summary>
        /// The division count is the larger of the counts for the region mesh size and for the
        /// given size, so a per-line size can add divisions but never go below the region's count.
        /// Both endpoints must already be in m_meshPoints, which holds because sub-edges are built
        /// only from its keys.
        /// </summary>
        private MeshEdge CreateMeshEdge(DSegment3d edge, double meshSize)
        {
            var meshedge = new MeshEdge
            {
                lUniqueID = m_uniqueEdgeId,
                lNode1 = m_meshPoints[edge.StartPoint].lUniqueId,
                lNode2 = m_meshPoints[edge.EndPoint].lUniqueId,
                lNumberOfElem = Math.Max(MeshMath.GetDivisions(m_meshType, edge.Length, m_meshSize), MeshMath.GetDivisions(m_meshType, edge.Length, meshSize))
            };
            m_uniqueEdgeId++;
            return meshedge;
        }

        private void TransformBorderToLocal()
        {
            var border = new List<DPoint3d>(m_border.Points());
            // The frame comes from the border alone; openings, lines and points are expressed in
            // it, and the mesh is generated in its XY plane.
            m_axis = OrthogonalAxis.FromPolygon(border);
            var localBorder = new List<DPoint3d>(border.Count);
            foreach (var point in border)
            {
                localBorder.Add(m_axis.WorldToLocal(point));
            }
            m_localBorder = new Polygon(localBorder);
        }

        private void TransformPolygonalOpeningsToLocal()
        {
            m_localPolygonalOpenings = new List<Polygon>();
            foreach (var polygon in m_polygonalOpenings)
            {
                var localOpening = new List<DPoint3d>();
                foreach (var point in polygon.Points())
                {
                    localOpening.Add(m_axis.WorldToLocal(point));
                }
                // Each opening gets its own frame in local coordinates; when that frame's Z axis
                // has a positive local Z component the vertex order is reversed, so every opening
                // is passed with the same winding.
                var localAxis = OrthogonalAxis.FromPolygon(localOpening);
                if (localAxis.UnitZ.Z > 0)
                {
                    localOpening.Reverse();
                }
                m_localPolygonalOpenings.Add(new Polygon(localOpening));
            }
        }

        private void TransformCircularOpeningsToLocal()
        {
            m_localCircularOpenings = new List<CircleData>();
            foreach (var circle in m_circularOpenings)
            {
                // Only the centre is transformed; radius and facet count are kept as given.
                var localCircularOpening = new CircleData(m_axis.WorldToLocal(circle.Center), circle.Radius, circle.Facets);
                m_localCircularOpenings.Add(localCircularOpening);
            }
        }

        private void TransformIntersectionsToLocal()
        {
            m_localIntersections = new List<DSegment3d>();
            foreach (var segment in m_lineIntersections)
            {
                m_localIntersections.Add(new DSegment3d(m_axis.WorldToLocal(segment.StartPoint), m_axis.WorldToLocal(segment.EndPoint)));
            }
        }

        private void TransformPointsToLocal()
        {
            m_localNodes = new List<DPoint3d>();
            foreach (var point in m_pointIntersections)
            {
                m_localNodes.Add(m_axis.WorldToLocal(point));
            }
        }

        /// <summary>
        /// First every input node, then each generated node lying on a mesh edge in plan, with the
        /// Z it has on that edge. A generated point is taken when the vector from the edge start to
        /// it is parallel to the vector from it to the edge end; the fraction is its plan distance
        /// from the start over the edge's plan length. For an edge (0,0,0)-(10,0,2) and a generated
        /// point (5,0), the fraction is 0.5 and the forced node is (5,0,1).
        /// </summary>
        private void CalculateForcedEdgeNodes()
        {
            m_forcedNodes = new UniqueDPoint3dList<DPoint3d>(m_tolerance);
            foreach (var point in m_meshPoints.Keys)
            {
                m_forcedNodes.Add(point, point);
            }

            foreach (var edge in EnumerateMeshEdges())
            {
                foreach (var point in m_generatedMeshedPoints)
                {
                    DVector2d a = DVector2d.FromXY(point.X - edge.StartPoint.X, point.Y - edge.StartPoint.Y);
                    DVector2d b = DVector2d.FromXY(edge.EndPoint.X - point.X, edge.EndPoint.Y - point.Y);
                    if (!a.IsParallelTo(b)) continue;
                    var forcedPoint = edge.PointAtFraction(a.Magnitude / edge.LengthXY);
                    m_forcedNodes.Add(forcedPoint, forcedPoint);
                }
            }
        }

        private IEnumerable<DSegment3d> EnumerateMeshEdges()
        {
           foreach (var edge in m_meshEdges.Keys) yield return edge;
            foreach (var openings in m_polygonalOpeningsEdges)
            {
                foreach (var edge in openings.Keys) yield return edge;
            }
            foreach (var edge in m_embebedMeshEdges.Keys) yield return edge;
        }

        /// <summary>
        /// Coplanar regions keep Z = 0; otherwise Z is a Lagrange interpolation over the forced
        /// nodes at this X, Y, with the node list rebuilt on every call.
        /// </summary>
        private DPoint3d GetInterpolatedPoint(double x, double y)
        {
            if (m_isCoplanar) return DPoint3d.FromXYZ(x, y, 0);
            var forcedNodes = new List<DPoint3d>(m_forcedNodes.Values);
            return DPoint3d.FromXYZ(x, y, MeshMath.InterpolationLagrange(forcedNodes, x, y));
        }

        /// <summary>
        /// Sends two settings: strict constraints off and the fix tolerance set to m_tolerance.
        /// Booleans go through the type-1 setter as 1 or 0, doubles through the type-2 setter, and
        /// any value that is neither bool nor double reaches the throw.
        /// </summary>
        private void AssignParameters()
        {
            var parameters = new Dictionary<MESH_PARAMS, object>();
            parameters.Add(MESH_PARAMS.MESHGENDLL_STRICT_CONSTRAINTS_FLAG, false);
            parameters.Add(MESH_PARAMS.MESHGENDLL_FIX_TOLERANCE, m_tolerance);
            foreach (var key in parameters.Keys)
            {
                var value = parameters[key];
                var param = key;
                if (value is int)
                {
                    var intvalue = (int)value;
                    MeshInterop.setmeshparameterstype1(m_phnd, ref param, ref intvalue);
                }
                if (value is bool)
                {
                    var boolvalue = (bool)value ? 1 : 0;
                    MeshInterop.setmeshparameterstype1(m_phnd, ref param, ref boolvalue);
                }
                else if (value is double)
                {
                    var doublevalue = (double)value;
                    MeshInterop.setmeshparameterstype2(m_phnd, ref param, ref doublevalue);
                }
                else
                {
                    throw new ArgumentException(Resources.Meshing.ERROR_InvalidParameterType);
                }
            }
        }

        /// <summary>
        /// Order matters: mesh points must exist before any edge, since GetSubEdges and
        /// CreateMeshEdge read them, and opening edges must exist before embedded lines, which are
        /// matched against them. All inputs reach the generator before parameters and generation.
        /// </summary>
        private void RunMeshGen()
        {
            CalculateMeshPoints();
            CalculateCoplanarity();

            CalculateMeshEdges();
            CalculateOpeningsMeshEdges();
            CalculateCircularOpeningsMeshCenters();
            CalculateEmbebedLines();

            var pointCount = m_meshPoints.Count;
            MeshInterop.setmeshpoints(m_phnd, ref pointCount, m_meshPoints.Values.ToArray());
            var edgeCount = m_meshEdges.Count;
            MeshInterop.setmeshedges(m_phnd, ref edgeCount, m_meshEdges.Values.ToArray());
            // Each opening goes in its own setopenings call, in list order.
            foreach (var polygon in m_polygonalOpeningsEdges)
            {
                var openingCount = polygon.Count;
                MeshInterop.setopenings(m_phnd, ref openingCount, polygon.Values.ToArray());
            }
            var embebedLinesCount = m_embebedMeshEdges.Count;
            MeshInterop.setembeddedlines(m_phnd, ref embebedLinesCount, m_embebedMeshEdges.Values.ToArray());
            var embebedCirculesCount = m_circularOpeningsCenters.Count;
            MeshInterop.setembeddedcircles(m_phnd, ref embebedCirculesCount, m_circularOpeningsCenters.ToArray());
            AssignParameters();

            int state;
            switch (m_elementType)
            {
                case MeshElementType.Quad:
                    MeshInterop.generatequadmesh(m_phnd, out state);
                    break;
                case MeshElementType.Tri:
                    MeshInterop.generatetriamesh(m_phnd, out state);
                    break;
                default:
                    throw new ArgumentException(Resources.Meshing.ERROR_InvalidMeshType);
            }
            // Any nonzero state from the generator ends the run with InvalidOperationException
            // before nodes and elements are read.
            if(state != 0)
            {
                throw new InvalidOperationException(Resources.Meshing.ERROR_MeshingPolygon);
            }
        }

        /// <summary>
        /// Reads quads or triangles to match the element type used for generation; the generator
        /// numbers nodes from 1, so each number is shifted down by one, node 1 becoming index 0.
        /// </summary>
        private void ReadMeshSegments()
        {
            switch (m_elementType)
            {
                case MeshElementType.Quad:
                    MeshInterop.getnumberofgeneratedquads(m_phnd, out int quadCount);
                    var meshedQuads = new MeshQuad[quadCount];
                    MeshInterop.getquadelements(m_phnd, meshedQuads);
                    m_generatedMeshSegments = new List<int[]>(quadCount);
                    foreach (var segment in meshedQuads)
                    {
                        m_generatedMeshSegments.Add(new[] { segment.lNode1 - 1, segment.lNode2 - 1, segment.lNode3 - 1, segment.lNode4 - 1 });
                    }
                    break;

                case MeshElementType.Tri:
                    MeshInterop.getnumberofgeneratedtriangles(m_phnd, out int triCount);
                    var meshedTriangles = new MeshTriangle[triCount];
                    MeshInterop.gettriangularelements(m_phnd , meshedTriangles);
                    m_generatedMeshSegments = new List<int[]>(triCount);
                    foreach (var segment in meshedTriangles)
                    {
                        m_generatedMeshSegments.Add(new[] { segment.lNode1 - 1, segment.lNode2 - 1, segment.lNode3 - 1 });
                    }
                    break;
                default: throw new ArgumentException(Resources.Meshing.ERROR_InvalidMeshType);
            }
        }

        /// <summary>
        /// Only X and Y are read back; Z is restored in TransformMeshPointsToGlobal.
        /// </summary>
        private void ReadMeshPoints()
        {
            MeshInterop.getnumberofgeneratedmeshpoints(m_phnd, out int pointCount);
            m_generatedMeshedPoints = new List<DPoint3d>(pointCount);
            var meshedPoints = new MeshPoint[pointCount];
            MeshInterop.getmeshpoints(m_phnd, meshedPoints);
            foreach (var point in meshedPoints)
            {
                m_generatedMeshedPoints.Add(DPoint3d.FromXY(point.dX, point.dY));
            }
        }

        /// <summary>
        /// Replaces each generated point in place with its world position after giving it Z from
        /// GetInterpolatedPoint, so m_forcedNodes must be filled first.
        /// </summary>
        private void TransformMeshPointsToGlobal()
        {
            for(int i = 0; i < m_generatedMeshedPoints.Count; i++)
            {
                m_generatedMeshedPoints[i] = m_axis.LocalToWorld(GetInterpolatedPoint(m_generatedMeshedPoints[i].X, m_generatedMeshedPoints[i].Y));
            }
        }

        /// <summary>
        /// Both are null until Run completes; MeshPoints holds world coordinates.
        /// </summary>
        public IReadOnlyList<DPoint3d> MeshPoints => m_generatedMeshedPoints;
        public IReadOnlyList<int[]> MeshSegments => m_generatedMeshSegments;

        /// <summary>
        /// The border goes first because it sets the frame; points are read before forced nodes,
        /// which test them against edges, and forced nodes come before the world transform, which
        /// interpolates from them. Run throws if generation fails or the element type is neither
        /// Quad nor Tri.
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
        /// Frees the native generator and clears the handle; MeshPoints and MeshSegments stay
        /// readable since they are managed lists.
        /// </summary>
        public void Dispose()
        {
            MeshInterop.deletemeshgeneratorhandle(out m_phnd);
            m_phnd = IntPtr.Zero;
        }
    }
}
