/*
 * Finds where the model's nodes, lines and polygons (with their openings) meet, all within one
 * distance tolerance. Callers supply the elements through four delegate properties.
 * CollectFromModel queues a fixed sequence of steps on a ProgressRunner, and each step adds to two
 * shared tolerance-keyed collections: m_points for crossing points and m_lines for shared
 * segments. Each entry records the source elements that meet there and how each meets it (inside,
 * border, end). After the node, line and polygon pairings, the sequence purges entries that touch
 * fewer than two elements and drops point entries covered by a segment's ends. Crossings between
 * the surviving segments are added last.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.GeometryNET;
using Bentley.LorneRia.Constructs;
using Bentley.LorneRia.Resources;
using Bentley.LorneRia.Services;
using Bentley.LorneRia.Services.Geometry;
using Bentley.Structural.Geometry;
using IProgress = Bentley.LorneRia.Constructs.IProgress;
using Bentley.LorneRia.Services.Modeling;
using InOutClassification = Bentley.GeometryNET.CurveVector.InOutClassification;

namespace Bentley.LorneRia.Meshing
{
	/// <summary>
	/// m_points and m_lines are created once in the constructor and never cleared, so each call to
	/// CollectFromModel adds to what earlier calls collected.
	/// </summary>
	public class ModelIntersectionCollector
	{
		/// <summary>
		/// Crossing points keyed by position. Points within tolerance of each other share one
		/// entry, and that entry lists every element meeting there along with its intersection
		/// type.
		/// </summary>
		private readonly UniqueDPoint3dList<PointIntersection> m_points;
		/// <summary>
		/// Shared segments keyed by their end points, built with the same tolerance. Each entry
		/// lists the elements that contain the segment.
		/// </summary>
		private readonly UniqueDSegment3dList<LineIntersection> m_lines;
		private readonly double m_tolerance;
		/// <summary>
		/// Source types for which interior line-line crossings are skipped. A crossing is skipped
		/// only when both lines' sources are of these exact types and the point is inside both
		/// segments.
		/// </summary>
		private readonly IEnumerable<Type> m_skipIntersectionBetween;
		private readonly IProgress m_progress;
		/// <summary>
		/// All three comparers share one tolerance. The ray comparer is the key comparer of the
		/// per-ray buckets, so rays it judges equal collect their points in one SortedDRay3d.
		/// </summary>
		private readonly DPoint3dComparer m_pointComparer;
		private readonly DSegment3dComparer m_lineComparer;
		private readonly DRay3dComparer m_rayComparer;

		/// <summary>
		/// Yields every outer polygon first, then the openings of each one. The polygon sequence is
		/// walked twice, so the polygon delegate runs twice for each full pass.
		/// </summary>
		private IEnumerable<SPolygon> EnumerateAllPolygons()
		{
			IEnumerable<SPolygon> polygons = EnumeratePolygons();
			if (polygons != null)
			{
				foreach (SPolygon polygon in polygons)
				{
					yield return polygon;
				}

				foreach (SPolygon polygon in polygons)
				{
					foreach (SPolygon opening in EnumerateOpenings(polygon.Source))
					{
						yield return opening;
					}
				}
			}
		}

		/// <summary>
		/// A node counts as connected when its Source is an end (SourceN1 or SourceN2) of a
		/// physical line, or a vertex source of any polygon or opening. Only the remaining nodes
		/// are returned, and they are compared by default object equality of Source. Connected
		/// nodes are already covered by line-line end matches and polygon corners.
		/// </summary>
		private IEnumerable<SNode> EnumerateNonConnectedNodes()
		{
			HashSet<object> connectedNodes = new HashSet<object>();
			foreach (SLine line in EnumerateLines())
			{
				if(!line.Physical) continue;
				if (!connectedNodes.Contains(line.SourceN1)) connectedNodes.Add(line.SourceN1);
				if (!connectedNodes.Contains(line.SourceN2)) connectedNodes.Add(line.SourceN2);
			}
			foreach (SPolygon polygon in EnumerateAllPolygons())
			{
				foreach (object node in polygon.SourceNodes)
				{
					if (!connectedNodes.Contains(node)) connectedNodes.Add(node);
				}
			}
			foreach (SNode node in EnumerateNodes())
			{
				if(!connectedNodes.Contains(node.Source)) yield return node;
			}
		}

		/// <summary>
		/// This wrapper and the three below give an empty sequence when their delegate is null.
		/// Each enumeration calls the delegate again.
		/// </summary>
		private IEnumerable<SNode> EnumerateNodes()
		{
			if (OnEnumerateNodes != null)
			{
				foreach (SNode node in OnEnumerateNodes())
				{
					yield return node;
				}
			}
		}

		private IEnumerable<SLine> EnumerateLines()
		{
			if (OnEnumerateLines != null)
			{
				foreach (SLine line in OnEnumerateLines())
				{
					yield return line;
				}
			}
		}

		private IEnumerable<SPolygon> EnumeratePolygons()
		{
			if (OnEnumeratePolygons != null)
			{
				foreach (SPolygon polygon in OnEnumeratePolygons())
				{
					yield return polygon;
				}
			}
		}

		private IEnumerable<SPolygon> EnumerateOpenings(object surfaceSource)
		{
			if (OnEnumerateOpenings != null)
			{
				foreach (SPolygon polygon in OnEnumerateOpenings(surfaceSource))
				{
					yield return polygon;
				}
			}
		}

		/// <summary>
		/// Per-polygon geometry that is computed lazily and cached. Axis is a local frame built
		/// from the outer points, and Plane passes through its origin with the frame's Z as normal.
		/// A point whose local Z is within tolerance therefore lies in the polygon's plane, and its
		/// local X and Y can be tested against PolygonXY and OpeningsXY.
		/// </summary>
		private class PolygonProperties
		{
			private readonly SPolygon m_polygon;
			private readonly IEnumerable<SPolygon> m_openings;
			private Polygon m_polygonXYZ;
			private Polygon m_polygonXY;
			private IReadOnlyList<Polygon> m_openingsXY;

			public PolygonProperties(SPolygon polygon, IEnumerable<SPolygon> openings)
			{
				m_polygon = polygon;
				m_openings = openings;
				Axis = OrthogonalAxis.FromPolygon(polygon.Points);
				Plane = new DPlane3d(Axis.Origin, Axis.UnitZ);
			}

			/// <summary>
			/// Outer vertices come first, then the vertices of every opening. The openings sequence
			/// is walked again on each call.
			/// </summary>
			public IEnumerable<DPoint3d> AllPoints()
			{
				foreach (DPoint3d point in m_polygon.Points)
				{
					yield return point;
				}

				foreach (SPolygon opening in m_openings)
				{
					foreach (DPoint3d point in opening.Points)
					{
						yield return point;
					}
				}
			}

			public IAxis Axis { get; private set; }

			public DPlane3d Plane { get; private set; }

			/// <summary>
			/// Built on first access from the outer points mapped into Axis, then reused by every
			/// classification of this polygon.
			/// </summary>
			public Polygon PolygonXY
			{
				get
				{
					if (m_polygonXY == null)
					{
						m_polygonXY = m_polygon.Points.ToLocal(Axis);
					}
					return m_polygonXY;
				}
			}

			/// <summary>
			/// World-coordinate outer polygon, without openings. GetRays uses it to find collinear
			/// edges.
			/// </summary>
			public Polygon Polygon
			{
				get
				{
					if (m_polygonXYZ == null)
					{
						m_polygonXYZ = new Polygon(m_polygon.Points);
					}
					return m_polygonXYZ;
				}
			}

			/// <summary>
			/// Openings mapped into the same local frame as PolygonXY, so they can be classified
			/// together.
			/// </summary>
			public IReadOnlyList<Polygon> OpeningsXY
			{
				get
				{
					if (m_openingsXY == null)
					{
						m_openingsXY = m_openings.ToLocal(Axis);
					}
					return m_openingsXY;
				}
			}

			/// <summary>
			/// The source of the underlying element. This tags ray buckets and intersection
			/// entries.
			/// </summary>
			public object Source
			{
				get { return (m_polygon as SElement).Source; }
			}
		}

		/// <summary>
		/// The tolerance feeds the comparers, both unique lists, and every on-line, in-plane and
		/// range test below.
		/// </summary>
		public ModelIntersectionCollector(double tolerance, IEnumerable<Type> skipIntersectionBetween, IProgress progress)
		{
			m_tolerance = tolerance;
			m_skipIntersectionBetween = skipIntersectionBetween;
			m_progress = progress;
			m_pointComparer = new DPoint3dComparer(tolerance);
			m_lineComparer = new DSegment3dComparer(m_pointComparer);
			m_rayComparer = new DRay3dComparer(m_pointComparer);
			m_points = new UniqueDPoint3dList<PointIntersection>(tolerance);
			m_lines = new UniqueDSegment3dList<LineIntersection>(tolerance, true);
		}

		/// <summary>
		/// AddAction only queues each step, and Run executes them in the order added. The purges
		/// must follow all the collectors so they see every entry. The secondary line crossings
		/// come last, so they work only on segments that survived and their new points are not
		/// purged.
		/// </summary>
		public ModelIntersection CollectFromModel()
		{
			ProgressRunner runner = new ProgressRunner(m_progress);
			runner.AddTitle(Resources.Meshing.TEXT_IntersectingModelElements);

			LogProgress.Add("Add CollectNodeLineIntersections (just adds, does not execute)");
			runner.AddAction(CollectNodeLineIntersections, Resources.Meshing.TEXT_CollectingNodeAndLineIntersections);
			LogProgress.Add("Add CollectLineLineIntersections (just adds, does not execute)");
			runner.AddAction(CollectLineLineIntersections, Resources.Meshing.TEXT_CollectingLineAndLineIntersections);
			LogProgress.Add("Add CollectLinePolygonIntersections (just adds, does not execute)");
			runner.AddAction(CollectLinePolygonIntersections, Resources.Meshing.TEXT_CollectingLineAndPolygonIntersections);
			LogProgress.Add("Add CollectPolygonPolygonIntersections (just adds, does not execute)");
			runner.AddAction(CollectPolygonPolygonIntersections, Resources.Meshing.TEXT_CollectingPolygonAndPolygonIntersections);
			LogProgress.Add("Add CollectNodePolygonIntersections (just adds, does not execute)");
			runner.AddAction(CollectNodePolygonIntersections, Resources.Meshing.TEXT_CollectingNodeAndPolygonIntersections);

			LogProgress.Add("Add PurgeUnconnectedIntersections (just adds, does not execute)");
			runner.AddAction(PurgeUnconnectedIntersections, Resources.Meshing.TEXT_PurgingUnconnectedIntersections);
			LogProgress.Add("Add PurgePointIntersections (just adds, does not execute)");
			runner.AddAction(PurgePointIntersections, Resources.Meshing.TEXT_PurgingExtraPointIntersections);
			LogProgress.Add("Add CollectLineIntersectionLineIntersections (just adds, does not execute)");
			runner.AddAction(CollectLineIntersectionLineIntersections, Resources.Meshing.TEXT_CollectingSecondaryLinearIntersections);

			LogProgress.Add("ProgressRunner.Run (will execute the actions added)", true);
			runner.Run();
			LogProgress.Add("ProgressRunner.Run", false);

			// Returns the surviving point and segment entries together.
			return new ModelIntersection(m_points.Values, m_lines.Values);
		}

		/// <summary>
		/// Set these before CollectFromModel. Any delegate left null contributes no elements.
		/// </summary>
		public EnumerateNodesDelegate OnEnumerateNodes { get; set; }

		public EnumerateLinesDelegate OnEnumerateLines { get; set; }

		public EnumeratePolygonsDelegate OnEnumeratePolygons { get; set; }

		public EnumerateOpeningsDelegate OnEnumerateOpenings { get; set; }

		#region Intersects

		/// <summary>
		/// A coarse filter run before any exact test. range1 is widened by the tolerance on every
		/// side before the overlap check. For example, with tolerance 0.01, a box ending at x = 1
		/// still reaches a box starting at x = 1.005.
		/// </summary>
		private bool AreIntersectable(DRange3d range1, DRange3d range2)
		{
			DPoint3d tolerance = DPoint3d.FromXYZ(m_tolerance, m_tolerance, m_tolerance);
			range1.High += tolerance;
			range1.Low = (DPoint3d)(range1.Low - tolerance);
			return !DRange3d.FromIntersection(range1, range2).IsEmpty();
		}

		/// <summary>
		/// The overloads below differ only in how the two boxes are built: from segment ends, from
		/// polygon vertex arrays, or from a single node point.
		/// </summary>
		private bool AreLinesIntersectable(SLine line1, SLine line2)
		{
			DRange3d range1 = DRange3d.FromPoints(line1.Segment.StartPoint, line1.Segment.EndPoint);
			DRange3d range2 = DRange3d.FromPoints(line2.Segment.StartPoint, line2.Segment.EndPoint);
			return AreIntersectable(range1, range2);
		}

		private bool AreLinePolygonIntersectable(SPolygon polygon, SLine line)
		{
			DRange3d range1 = DRange3d.FromArray(polygon.Points);
			DRange3d range2 = DRange3d.FromPoints(line.Segment.StartPoint, line.Segment.EndPoint);
			return AreIntersectable(range1, range2);
		}

		private bool ArePolygonsIntersectable(SPolygon polygon1, SPolygon polygon2)
		{
			DRange3d range1 = DRange3d.FromArray(polygon1.Points);
			DRange3d range2 = DRange3d.FromArray(polygon2.Points);
			return AreIntersectable(range1, range2);
		}

		private bool AreNodeLineIntersectable(SNode node, SLine line)
		{
			DRange3d range1 = DRange3d.FromPoint(node.Point);
			DRange3d range2 = DRange3d.FromPoints(line.Segment.StartPoint, line.Segment.EndPoint);
			return AreIntersectable(range1, range2);
		}

		private bool AreNodePolygonIntersectable(SNode node, SPolygon polygon)
		{
			DRange3d range1 = DRange3d.FromPoint(node.Point);
			DRange3d range2 = DRange3d.FromArray(polygon.Points);
			return AreIntersectable(range1, range2);
		}

		/// <summary>
		/// Same test for two collected segment entries, used by the secondary crossing pass.
		/// </summary>
		private bool AreLinesIntersectable(LineIntersection lineIntersection1, LineIntersection lineIntersection2)
		{
			DRange3d range1 = DRange3d.FromPoints(lineIntersection1.Line.StartPoint, lineIntersection1.Line.EndPoint);
			DRange3d range2 = DRange3d.FromPoints(lineIntersection2.Line.StartPoint, lineIntersection2.Line.EndPoint);
			return AreIntersectable(range1, range2);
		} 

		#endregion

		#region IntersectNLs (Node - Line)

		/// <summary>
		/// Maps the point into axis and accepts it only if it lies within tolerance of the local X
		/// axis and strictly between the ends by more than the tolerance. For example, with length
		/// 10 and tolerance 0.01, local X = 0.005 is rejected.
		/// </summary>
		private bool IsWithinPoints(DPoint3d point0, IAxis axis, double length)
		{
			DPoint3d point = axis.WorldToLocal(point0);
			if (point.X < m_tolerance || point.X > length - m_tolerance)
				return false;

			if (Math.Abs(point.Y) > m_tolerance || Math.Abs(point.Z) > m_tolerance)
				return false;

			return true;
		}

		/// <summary>
		/// Returns true for any classification other than Outside, and hands that classification
		/// back through intType.
		/// </summary>
		private bool PointLineIntesectionType(DPoint3d point, DSegment3d line,
																						out IntersectionType intType)
		{
			intType = MeshMath.PointInLine(point, line, m_tolerance);
			return intType != IntersectionType.Outside;
		}

		/// <summary>
		/// This method does not account for coincident intersections.
		/// A coincident intersection has to be purged anyway
		/// </summary>
		private bool Intersect(DSegment3d lineA, DSegment3d lineB,
																				out DPoint3d intersection,
																				out IntersectionType typeA,
																				out IntersectionType typeB)
		{
			// The four end-point checks run first, and the first hit wins. A touching end or
			// T-junction therefore returns that end point with no crossing computed, and each side
			// still gets its own type.
			if (PointLineIntesectionType(lineA.StartPoint, lineB, out typeB))
			{
				intersection = lineA.StartPoint;
				typeA = MeshMath.PointInLine(intersection, lineA, m_tolerance);
				return true;
			}
			if (PointLineIntesectionType(lineA.EndPoint, lineB, out typeB))
			{
				intersection = lineA.EndPoint;
				typeA = MeshMath.PointInLine(intersection, lineA, m_tolerance);
				return true;
			}
			if (PointLineIntesectionType(lineB.StartPoint, lineA, out typeA))
			{
				intersection = lineB.StartPoint;
				typeB = MeshMath.PointInLine(intersection, lineB, m_tolerance);
				return true;
			}
			if (PointLineIntesectionType(lineB.EndPoint, lineA, out typeA))
			{
				intersection = lineB.EndPoint;
				typeB = MeshMath.PointInLine(intersection, lineB, m_tolerance);
				return true;
			}

			// Gives the out parameter a value on the early-failure paths.
			intersection = DPoint3d.Zero;

			IAxis axis;
			// The frame has X along lineA and is fixed by one end of lineB. If both of lineB's
			// ends are collinear with lineA, no frame can be built and the method reports no
			// crossing.
			if (!(OrthogonalAxis.TryFromThreePoints(lineA.StartPoint, lineA.EndPoint, lineB.StartPoint, out axis)
				|| OrthogonalAxis.TryFromThreePoints(lineA.StartPoint, lineA.EndPoint, lineB.EndPoint, out axis)))
				return false;

			// In this frame lineA runs from the origin to (Length, 0), so only lineB needs
			// mapping.
			DSegment3d polygonAEdge = new DSegment3d(DPoint3d.Zero, DPoint3d.FromXY(lineA.Length, 0));
			DSegment3d polygonBEdge = new DSegment3d(axis.WorldToLocal(lineB.StartPoint), axis.WorldToLocal(lineB.EndPoint));
			double fractionA;
			double fractionB;
			// The intersection is computed in local XY. Both types are then measured against the
			// full local segments, and either one being Outside rejects the crossing.
			DSegment3d.IntersectXY(polygonAEdge, polygonBEdge, out fractionA, out intersection, out fractionB, out DPoint3d pointB);
			typeA = MeshMath.PointInLine(intersection, polygonAEdge, m_tolerance);
			typeB = MeshMath.PointInLine(intersection, polygonBEdge, m_tolerance);

			if (typeA == IntersectionType.Outside || typeB == IntersectionType.Outside)
				return false;

			// The accepted point is mapped back to world coordinates before it is returned.
			intersection = axis.LocalToWorld(intersection);
			return true;
		}

		#endregion

		#region IntersectPN (Polygon - Node)

		/// <summary>
		/// Expects a point already in the polygon's local frame. A local Z beyond the tolerance
		/// means the point is off the plane, so it is Out. Otherwise the outer boundary decides
		/// first, and the openings can only downgrade the result.
		/// </summary>
		private InOutClassification PointInOnOutXY(Polygon polygonXY, IReadOnlyList<Polygon> openingsXY, DPoint3d pointXY)
		{
			if (Math.Abs(pointXY.Z) > m_tolerance)
				return InOutClassification.Out;

			InOutClassification polygonClass = polygonXY.PointInOnOutXY(pointXY, m_tolerance);
			if (polygonClass == InOutClassification.Out) return InOutClassification.Out;

			CorrectByOpenings(openingsXY, pointXY, ref polygonClass);

			return polygonClass;
		}

		/// <summary>
		/// Openings are checked in order, and the first one that decides the result ends the loop.
		/// Landing on an opening vertex gives On. Landing inside an opening gives Out. On an
		/// opening edge the result is On, unless the point was already On the outer boundary, in
		/// which case it is Out. An opening that reports Out leaves the class unchanged.
		/// </summary>
		private void CorrectByOpenings(IReadOnlyList<Polygon> openingsXY, DPoint3d pointXY,
			ref InOutClassification polygonClass)
		{
			foreach (Polygon openingXY in openingsXY)
			{
				// This is computed before the vertex check, but the vertex check takes precedence.
				InOutClassification openingClass = openingXY.PointInOnOutXY(pointXY, m_tolerance);
				foreach (DPoint3d openingPoint in openingXY.Points())
				{
					if (m_pointComparer.Equals(pointXY, openingPoint))
					{
						polygonClass = InOutClassification.On; //passing by a control point is ON
						return;
					}
				}
				switch (openingClass)
				{
					case InOutClassification.In:
						polygonClass = InOutClassification.Out;
						return;
					case InOutClassification.On when polygonClass == InOutClassification.On:
						polygonClass = InOutClassification.Out;
						return;
					case InOutClassification.On:
						polygonClass = InOutClassification.On;
						return;
				}
			}
		}

		/// <summary>
		/// Both the polygon and the node are recorded as Inside at the node's point. This happens
		/// for In and On alike, since only Out and Unknown are rejected.
		/// </summary>
		private bool IntersectPolygonNode(SPolygon polygon, SNode node, PolygonProperties properties)
		{
			DPoint3d pointXY = properties.Axis.WorldToLocal(node.Point);

			InOutClassification onNodeType = PointInOnOutXY(properties.PolygonXY, properties.OpeningsXY, pointXY);
			if (onNodeType == InOutClassification.Out || onNodeType == InOutClassification.Unknown)
				return false;

			AddUnique(node.Point, polygon.Source, IntersectionType.Inside);
			AddUnique(node.Point, node.Source, IntersectionType.Inside);
			return true;
		}

		/// <summary>
		/// The frame has X along the line. The node must be within tolerance of the line's axis and
		/// more than the tolerance away from both ends. For example, on a line of length 5 with
		/// tolerance 0.01, local X = 4.995 is rejected, because nodes at the ends are left out of
		/// this pairing.
		/// </summary>
		private bool IntersectLineNode(SLine line, SNode node)
		{
			IAxis axis = OrthogonalAxis.FromLine(line.Segment.StartPoint, line.Segment.EndPoint);
			DPoint3d pointXY = axis.WorldToLocal(node.Point);
			if (Math.Abs(pointXY.Y) > m_tolerance || Math.Abs(pointXY.Z) > m_tolerance)
				return false;
			if (pointXY.X < m_tolerance || pointXY.X > line.Segment.Length - m_tolerance)
				return false;

			AddUnique(node.Point, line.Source, IntersectionType.Inside);
			AddUnique(node.Point, node.Source, IntersectionType.Inside);
			return true;
		}

		#endregion

		#region IntersectLP (Line - Polygon)

		/// <summary>
		/// Handles lines that pierce the plane. A cross-product magnitude near 1 between the normal
		/// and the unit direction means the line runs parallel to the plane. Such lines are skipped
		/// here and covered by the in-plane path.
		/// </summary>
		private bool IntersectPolygonLineOutOfPlane(SLine line, PolygonProperties properties)
		{
			DVector3d vectorX = line.Segment.EndPoint - line.Segment.StartPoint;
			vectorX.NormalizeInPlace();
			if (Math.Abs(properties.Axis.UnitZ.CrossProductMagnitude(vectorX) - 1) < 0.001)
				return false;


			DPoint3d pointW;
			if (!DPlane3d.Intersect(properties.Plane, line.Segment, out _, out pointW))
				return false;

			// The plane is hit by the infinite line, so the hit must also fall on the segment
			// itself.
			IntersectionType onPlaneType = MeshMath.PointInLine(pointW, line.Segment, m_tolerance);
			if (onPlaneType == IntersectionType.Outside) return false;

			DPoint3d pointXY = properties.Axis.WorldToLocal(pointW);
			InOutClassification classification = PointInOnOutXY(properties.PolygonXY, properties.OpeningsXY, pointXY);
			if (classification == InOutClassification.Out)
				return false;

			// The line gets its own on-segment type, and the polygon gets In→Inside or On→Border.
			// An Unknown class maps to Outside, which AddUnique discards.
			AddUnique(pointW, line.Source, onPlaneType);
			AddUnique(pointW, properties.Source, GetIntersectionType(classification));

			return true;
		}

		/// <summary>
		/// Outer edges come first, then every opening edge, all in the polygon's local frame.
		/// </summary>
		private IEnumerable<DSegment3d> EnumerateEdgesXY(PolygonProperties properties)
		{
			foreach (DSegment3d edge in properties.PolygonXY.Edges())
			{
				yield return edge;
			}
			foreach (Polygon opening in properties.OpeningsXY)
			{
				foreach (DSegment3d edge in opening.Edges())
				{
					yield return edge;
				}
			}
		}

		/// <summary>
		/// The non-short-circuit | makes all four fill steps run, so every end, edge crossing and
		/// corner lands in the line's ray bucket. The bucket is tagged with both sources only when
		/// something was added. The points become entries later, in FillUnique*InRays.
		/// </summary>
		private bool IntersectPolygonLineInPlane(SLine line, PolygonProperties properties, SortedDRay3d points)
		{
			if(
				FillEndPoint(line.Source, line.Segment.StartPoint, properties, points) |
				FillEndPoint(line.Source, line.Segment.EndPoint, properties, points) |
				FillEdgeIntersections(properties, line.Segment, points) |
				FillCornerIntersections(properties, line.Segment, points))
			{
				points.AddSource(line.Source);
				points.AddSource(properties.Source);
				return true;
			}
			return false;
		}

		/// <summary>
		/// Adds a line end to the bucket when it lies in the plane and is not Out of the polygon.
		/// The point is stored under its fraction along the bucket's ray.
		/// </summary>
		private bool FillEndPoint(object source, DPoint3d point, PolygonProperties properties, SortedDRay3d points)
		{
			DPoint3d pointXY = properties.Axis.WorldToLocal(point);
			if (Math.Abs(pointXY.Z) > m_tolerance)
				return false;

			InOutClassification polygonClass = PointInOnOutXY(properties.PolygonXY, properties.OpeningsXY, pointXY);
			if (polygonClass == InOutClassification.Out) 
				return false;

			Double fraction = points.Ray.FractionAtPoint(point);
			// Bucket keys are compared with a DoubleComparer built from SortedDRay3d.Tolerance. A
			// point whose fraction matches an existing key is not stored, and the first point for
			// that key is kept.
			if (!points.ContainsKey(fraction))
			{
				points.Add(fraction, point);
			}
			points.AddSource(properties.Source);
			points.AddSource(source);
			return true;
		}

		/// <summary>
		/// Used for plane-plane crossings. The ray between fractions 0 and 1 is mapped into A's
		/// frame and cut against every A edge, including opening edges. Edges nearly parallel to it
		/// are skipped. Each kept point must lie on the edge, not be Out of A, and, when B is
		/// given, not be Out of B. The ray is unbounded, so the fraction along it, a, is not
		/// checked.
		/// </summary>
		private bool FillEdgeIntersections(PolygonProperties propertiesA, PolygonProperties propertiesB, SortedDRay3d points)
		{
			bool result = false;

			DSegment3d crossLine = new DSegment3d(
				propertiesA.Axis.WorldToLocal(points.Ray.PointAtFraction(0)), 
				propertiesA.Axis.WorldToLocal(points.Ray.PointAtFraction(1)));

			foreach (DSegment3d edgeXY in EnumerateEdgesXY(propertiesA))
			{
				if (Math.Abs(crossLine.UnitTangent.CrossProductMagnitude(edgeXY.UnitTangent)) < 0.001)
					continue;

				if (!DSegment3d.IntersectXY(crossLine, edgeXY, out double a, out DPoint3d pointXYZ, out double b, out _))
					continue;
				if (MeshMath.IsOutOfLine(b, edgeXY.Length, m_tolerance))
					continue;

				if (PointInOnOutXY(propertiesA.PolygonXY, propertiesA.OpeningsXY, pointXYZ) ==
				    InOutClassification.Out)
					continue;

				pointXYZ = propertiesA.Axis.LocalToWorld(pointXYZ);
				if (propertiesB != null)
				{
					DPoint3d pointPB = propertiesB.Axis.WorldToLocal(pointXYZ);
					if (PointInOnOutXY(propertiesB.PolygonXY, propertiesB.OpeningsXY, pointPB) ==
					    InOutClassification.Out)
						continue;
				}

				Double fraction = points.Ray.FractionAtPoint(pointXYZ);
				if (!points.ContainsKey(fraction))
				{
					points.Add(fraction, pointXYZ);
				}
				result = true;
			}
			return result;
		}

		/// <summary>
		/// Same edge cut as above, but against a single line. The point must also lie in the
		/// polygon's plane (local Z within tolerance) and on the line segment itself.
		/// </summary>
		private bool FillEdgeIntersections(PolygonProperties properties, DSegment3d line, SortedDRay3d points)
		{
			bool result = false;

			DSegment3d crossLine = new DSegment3d(
				properties.Axis.WorldToLocal(points.Ray.PointAtFraction(0)), 
				properties.Axis.WorldToLocal(points.Ray.PointAtFraction(1)));

			foreach (DSegment3d edgeXY in EnumerateEdgesXY(properties))
			{
				if (Math.Abs(crossLine.UnitTangent.CrossProductMagnitude(edgeXY.UnitTangent)) < 0.001)
					continue;

				if (!DSegment3d.IntersectXY(crossLine, edgeXY, out double a, out DPoint3d pointXYZ, out double b, out _))
					continue;
				if (MeshMath.IsOutOfLine(b, edgeXY.Length, m_tolerance))
					continue;

				if (Math.Abs(pointXYZ.Z) > m_tolerance)
					continue;

				if (PointInOnOutXY(properties.PolygonXY, properties.OpeningsXY, pointXYZ) == InOutClassification.Out)
					continue;

				pointXYZ = properties.Axis.LocalToWorld(pointXYZ);

				if (MeshMath.PointInLine(pointXYZ, line, m_tolerance) == IntersectionType.Outside)
					continue;

				double fraction = points.Ray.FractionAtPoint(pointXYZ);
				if (!points.ContainsKey(fraction))
				{
					points.Add(fraction, pointXYZ);
				}
				result = true;
			}
			return result;
		}

		/// <summary>
		/// Adds every vertex, outer or opening, that lies on the segment. This way corners touched
		/// by the line become split points even when the edge cut misses them.
		/// </summary>
		private bool FillCornerIntersections(PolygonProperties properties, DSegment3d line, SortedDRay3d points)
		{
			bool result = false;
			foreach (DPoint3d corner in properties.AllPoints())
			{
				if (MeshMath.PointInLine(corner, line, m_tolerance) == IntersectionType.Outside)
					continue;

				Double fraction = points.Ray.FractionAtPoint(corner);
				if (!points.ContainsKey(fraction))
				{
					points.Add(fraction, corner);
				}
				result = true;
			}
			return result;
		}

		#endregion

		#region Collections

		/// <summary>
		/// Only nodes not already connected are tested, and each is tested against every line,
		/// physical or not. Node-line pairing skips nodes at line ends.
		/// </summary>
		private void CollectNodeLineIntersections()
		{
			foreach (SNode node in EnumerateNonConnectedNodes())
			{
				foreach (SLine line in EnumerateLines())
				{
					if (!AreNodeLineIntersectable(node, line))
						continue;

					IntersectLineNode(line, node);
				}
			}
		}

		private void CollectLineLineIntersections()
		{
			// Building this set enumerates m_skipIntersectionBetween, so the constructor argument
			// must not be null.
			HashSet<Type> skipTypes = new HashSet<Type>();
			foreach (Type type in m_skipIntersectionBetween)
			{
				skipTypes.Add(type);
			}
			List<SLine> lines = new List<SLine>(EnumerateLines());
			// Each unordered pair is visited once (j > i).
			for (int i = 0; i < lines.Count - 1; i++)
			{
				SLine line1 = lines[i];
				for (int j = i + 1; j < lines.Count; j++)
				{
					SLine line2 = lines[j];
					if (AreLinesIntersectable(line1, line2))
					{
						// Shared ends are matched before the general test. If the starts coincide,
						// the end match is not checked, so a duplicated segment is recorded at its
						// start only.
						if ((m_pointComparer.Equals(line1.Segment.StartPoint, line2.Segment.StartPoint)) ||
						    (m_pointComparer.Equals(line1.Segment.StartPoint, line2.Segment.EndPoint)))
						{
							AddUnique(line1.Segment.StartPoint, line1.Source, IntersectionType.EndSide);
							AddUnique(line1.Segment.StartPoint, line2.Source, IntersectionType.EndSide);
						}
						else if ((m_pointComparer.Equals(line1.Segment.EndPoint, line2.Segment.StartPoint)) ||
						    (m_pointComparer.Equals(line1.Segment.EndPoint, line2.Segment.EndPoint)))
						{
							AddUnique(line1.Segment.EndPoint, line1.Source, IntersectionType.EndSide);
							AddUnique(line1.Segment.EndPoint, line2.Source, IntersectionType.EndSide);
						}
						else if (Intersect(line1.Segment, line2.Segment,
							out DPoint3d intersection, out IntersectionType typeA, out IntersectionType typeB))
						{
							// The crossing is dropped only when both source types are in the skip
							// set and the point is inside both segments. For example, two such
							// lines crossing mid-span are not recorded, but a T-junction where one
							// side is EndSide still is.
							if (!skipTypes.Contains(line1.Source.GetType()) ||
							    !skipTypes.Contains(line2.Source.GetType()) ||
							    typeA != IntersectionType.Inside ||
							    typeB != IntersectionType.Inside)
							{
								AddUnique(intersection, line1.Source, typeA);
								AddUnique(intersection, line2.Source, typeB);
							}
						}
					}
				}
			}
		}

		private void CollectLinePolygonIntersections()
		{
			// One bucket per distinct line ray. Lines that the ray comparer judges equal share a
			// bucket, and so do their points.
			Dictionary<DRay3d, SortedDRay3d> pointsInRay = new Dictionary<DRay3d, SortedDRay3d>(m_rayComparer);
			foreach (SLine line in EnumerateLines())
			{
				SortedDRay3d points = GetPointsInRay(pointsInRay, MeshExtensions.CreateDRay3d(line.Segment.StartPoint, line.Segment.EndPoint));
				foreach (SPolygon polygon in EnumeratePolygons())
				{
					if (!AreLinePolygonIntersectable(polygon, line))
						continue;

					PolygonProperties propertiesXYZ = new PolygonProperties(polygon, EnumerateOpenings(polygon.Source));
					// The out-of-plane test runs only when the in-plane test added nothing,
					// because || short-circuits.
					if (IntersectPolygonLineInPlane(line, propertiesXYZ, points)
						|| IntersectPolygonLineOutOfPlane(line, propertiesXYZ))
					{
					}
				}
			}
			// Polygon entries are cut from the buckets first, then line entries. A bucket feeds
			// only the elements it was tagged with.
			FillUniquePolygonIntersectionsInRays(pointsInRay.Values);
			FillUniqueLineIntersectionsInRays(pointsInRay.Values);
		}

		private void CollectNodePolygonIntersections()
		{
			// Pairs unconnected nodes with every outer polygon. The polygon's openings decide
			// whether a point inside the outline counts.
			foreach (SNode node in EnumerateNonConnectedNodes())
			{
				foreach (SPolygon polygon in EnumeratePolygons())
				{
					if (!AreNodePolygonIntersectable(node, polygon))
						continue;

					PolygonProperties properties = new PolygonProperties(polygon, this.EnumerateOpenings(polygon.Source));
					IntersectPolygonNode(polygon, node, properties);
				}
			}
		}

		private void CollectPolygonPolygonIntersections()
		{
			Dictionary<DRay3d, SortedDRay3d> pointsInRay = new Dictionary<DRay3d, SortedDRay3d>(m_rayComparer);

			// Collect edge intersections and underlying surfaces
			List<SPolygon> polygons = EnumeratePolygons().ToList();
			// Each unordered pair of outer polygons is visited once. Openings enter only through
			// each polygon's PolygonProperties.
			for (int i = 0; i < polygons.Count - 1; i++)
			{
				SPolygon polygonA = polygons[i];
				PolygonProperties propertiesA =
					new PolygonProperties(polygonA, EnumerateOpenings(polygonA.Source));
				for (int j = i + 1; j < polygons.Count; j++)
				{
					SPolygon polygonB = polygons[j];
					if (!ArePolygonsIntersectable(polygonA, polygonB))
						continue;

					PolygonProperties propertiesB = new PolygonProperties(polygonB, EnumerateOpenings(polygonB.Source));
					// Collinear shared edges are tried first. The plane-plane crossing is tried
					// only when no shared edge added points.
					if (FillSurfaceSurfaceEdgesIntersections(propertiesA, propertiesB, pointsInRay)
						|| FillSurfaceSurfaceOutOfPlaneIntersections(propertiesA, propertiesB, pointsInRay))
					{
					}
				}
			}
			// Only polygon entries come from these buckets, since no line is tagged on them.
			FillUniquePolygonIntersectionsInRays(pointsInRay.Values);
		}

		private void CollectLineIntersectionLineIntersections()
		{
			// Works on a snapshot of the segments that survived the purges. AddUnique here only
			// adds points, so m_lines keeps the same entries.
			List<LineIntersection> lineIntersections = new List<LineIntersection>(m_lines.Values);
			for (int i = 0; i < lineIntersections.Count; i++)
			{
				LineIntersection lineIntersection1 = lineIntersections[i];
				for (int j = i + 1; j < lineIntersections.Count; j++)
				{
					LineIntersection lineIntersection2 = lineIntersections[j];
					if (AreLinesIntersectable(lineIntersection1, lineIntersection2))
					{
						// Pairs that share an end are skipped. Only crossings away from both pairs
						// of ends are computed.
						if (!m_pointComparer.Equals(lineIntersection1.Line.StartPoint, lineIntersection2.Line.StartPoint) &&
							!m_pointComparer.Equals(lineIntersection1.Line.StartPoint, lineIntersection2.Line.EndPoint) &&
							!m_pointComparer.Equals(lineIntersection1.Line.EndPoint, lineIntersection2.Line.StartPoint) &&
							!m_pointComparer.Equals(lineIntersection1.Line.EndPoint, lineIntersection2.Line.EndPoint) &&
							Intersect(lineIntersection1.Line, lineIntersection2.Line,
								out DPoint3d intersection, out IntersectionType typeA, out IntersectionType typeB))
						{
							// A crossing where both sides are end points is skipped. Otherwise
							// every element of both segments is recorded at the point, each with
							// the type it already had on its segment.
							if (typeA != IntersectionType.EndSide || typeB != IntersectionType.EndSide)
							{
								foreach (object element in lineIntersection1.Elements)
								{
									AddUnique(intersection, element, lineIntersection1.GetIntersectionType(element));
								}
								foreach (object element in lineIntersection2.Elements)
								{
									AddUnique(intersection, element, lineIntersection2.GetIntersectionType(element));
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Yields A's outer edges whose ray matches, under the ray comparer, the ray of some outer
		/// edge of B. These are the collinear edge pairs of the two polygons.
		/// </summary>
		private IEnumerable<DRay3d> GetRays(PolygonProperties propertiesA, PolygonProperties propertiesB)
		{
			HashSet<DRay3d> rays = new HashSet<DRay3d>(m_rayComparer);
			foreach (DSegment3d edge in propertiesB.Polygon.Edges())
			{
				rays.Add(new DRay3d(edge.StartPoint, edge.EndPoint));
			}
			foreach (DSegment3d edge in propertiesA.Polygon.Edges())
			{
				DRay3d ray = new DRay3d(edge.StartPoint, edge.EndPoint);
				if(rays.Contains(ray)) yield return ray;
			}
		}

		/// <summary>
		/// Projects each point onto the ray and keeps it only if the point is within tolerance of
		/// its projection. The original point is stored under the projected fraction. Returns true
		/// if any point lay on the ray, even when its key was already present.
		/// </summary>
		private bool AddPoints(IEnumerable<DPoint3d> points, SortedDRay3d rayPoints)
		{
			bool result = false;
			foreach (DPoint3d point in points)
			{
				rayPoints.Ray.ClosestFractionAndPoint(point, false, out Double fraction, out DPoint3d pointOnRay);
				if (m_pointComparer.Equals(point, pointOnRay))
				{
					if (!rayPoints.ContainsKey(fraction))
					{
						rayPoints.Add(fraction, point);
					}
					result = true;
				}
			}
			return result;
		}

		/// <summary>
		/// For each shared ray, every vertex of A and of B (openings included) that lies on it goes
		/// into that ray's bucket. Each polygon is tagged only if it contributed a vertex.
		/// </summary>
		private bool FillSurfaceSurfaceEdgesIntersections(PolygonProperties propertiesA, PolygonProperties propertiesB, Dictionary<DRay3d, SortedDRay3d> pointsInRay)
		{
			bool result = false;
			foreach (DRay3d ray in GetRays(propertiesA, propertiesB))
			{
				SortedDRay3d rayPoints = GetPointsInRay(pointsInRay, ray);
				if (AddPoints(propertiesA.AllPoints(), rayPoints))
				{
					rayPoints.AddSource(propertiesA.Source);
					result = true;
				}
				if (AddPoints(propertiesB.AllPoints(), rayPoints))
				{
					rayPoints.AddSource(propertiesB.Source);
					result = true;
				}
			}
			return result;
		}

		private bool FillSurfaceSurfaceOutOfPlaneIntersections(PolygonProperties propertiesA, PolygonProperties propertiesB, Dictionary<DRay3d, SortedDRay3d> pointsInRay)
		{
			DPlane3d planeA = propertiesA.Plane;
			DVector3d normalPA = planeA.Normal;
			// Near-parallel planes have no usable crossing line, so they are rejected here.
			if (Math.Abs(normalPA.CrossProductMagnitude(propertiesB.Plane.Normal)) < 0.001)
				return false;

			if (!DPlane3d.Intersect(propertiesA.Plane, propertiesB.Plane, out DRay3d ray))
				return false;

			SortedDRay3d rayPoints = GetPointsInRay(pointsInRay, ray);
			// Both directions are needed with | so that edges of A inside B and edges of B inside
			// A both add points. The method returns true even if neither added any.
			if ((FillEdgeIntersections(propertiesA, propertiesB, rayPoints)) |
				(FillEdgeIntersections(propertiesB, propertiesA, rayPoints)))
			{
				rayPoints.AddSource(propertiesA.Source);
				rayPoints.AddSource(propertiesB.Source);
			}

			return true;
		}

		/// <summary>
		/// Gets the bucket for this ray or creates it, so later calls with a comparer-equal ray
		/// reuse it.
		/// </summary>
		private SortedDRay3d GetPointsInRay(Dictionary<DRay3d, SortedDRay3d> pointsInRay, DRay3d ray)
		{
			if (!pointsInRay.TryGetValue(ray, out SortedDRay3d rayPoints))
			{
				rayPoints = new SortedDRay3d(ray);
				pointsInRay.Add(ray, rayPoints);
			}
			return rayPoints;
		}

		#region FillDictionaries

		/// <summary>
		/// Points ordered by their fraction along Ray, plus the set of sources the bucket was
		/// tagged with. Despite its name, that set holds line sources as well as polygon sources.
		/// </summary>
		private class SortedDRay3d : SortedDictionary<double, DPoint3d>
		{
			public const double Tolerance = 0.00001;

			private readonly HashSet<object> m_polygonsSource = new HashSet<object>();

			public SortedDRay3d(DRay3d ray) : base(new DoubleComparer(Tolerance))
			{
				Ray = ray;
			}

			public bool AddSource(object source)
			{
				return m_polygonsSource.Add(source);
			}

			public bool ContainsSource(object source)
			{
				return m_polygonsSource.Contains(source);
			}

			public DRay3d Ray { get; private set; }
		}

		private void FillUniquePolygonIntersectionsInRays(IEnumerable<SortedDRay3d> pointsInRays)
		{
			// Each outer polygon is classified against every bucket tagged with its source. Its
			// openings come in through PolygonProperties.
			foreach (SPolygon polygon in EnumeratePolygons())
			{
				PolygonProperties properties = new PolygonProperties(polygon, EnumerateOpenings(polygon.Source));
				foreach (SortedDRay3d pointsInRay in pointsInRays)
				{
					if (pointsInRay.ContainsSource(polygon.Source))
					{
						AddUniqueIntersections(properties, pointsInRay.Values);
					}
				}
			}
		}

		/// <summary>
		/// A line is tagged only after a point was added to its bucket, so points[0] exists. The
		/// sorted points split the line's ray into consecutive pieces. Each point is recorded with
		/// its type on the line, and each piece is recorded with the type at its midpoint. Points
		/// or pieces that are Outside are dropped by AddUnique.
		/// </summary>
		private void FillUniqueLineIntersectionsInRays(IEnumerable<SortedDRay3d> pointsInRays)
		{
			foreach (SLine line in EnumerateLines())
			{
				foreach (SortedDRay3d pointsInRay in pointsInRays)
				{
					if (pointsInRay.ContainsSource(line.Source))
					{
						List<DPoint3d> points = pointsInRay.Values.ToList();
						AddUnique(points[0], line.Source, MeshMath.PointInLine(points[0], line.Segment, m_tolerance));
						for (int i = 0; i < points.Count - 1; i++)
						{
							DPoint3d medium = 0.5*(points[i] + points[i + 1]);
							DSegment3d segment = new DSegment3d(points[i], points[i + 1]);
							// Pieces longer than the line plus tolerance are not recorded as
							// segments.
							if (segment.Length < line.Segment.Length + m_tolerance)
							{
								AddUnique(segment, line.Source, MeshMath.PointInLine(medium, line.Segment, m_tolerance));
							}
							AddUnique(points[i + 1], line.Source, MeshMath.PointInLine(points[i + 1], line.Segment, m_tolerance));
						}
					}
				}
			}
		}

		#endregion

		#endregion

		#region Purge

		/// <summary>
		/// Removes the point entry at this position only if one exists and the segment entry
		/// reports that it contains the point's elements.
		/// </summary>
		private void RemovePointIntersection(LineIntersection line, DPoint3d point3d)
		{
			if (!m_points.TryGetValue(point3d, out PointIntersection pointIntersection))
				return;

			if (line.Contains(pointIntersection.Elements))
				m_points.Remove(point3d);
		}

		/// <summary>
		/// Checks both ends of every surviving segment.
		/// </summary>
		private void PurgePointIntersections()
		{
			foreach (LineIntersection lineIntersection in m_lines.Values)
			{
				RemovePointIntersection(lineIntersection, lineIntersection.Line.StartPoint);
				RemovePointIntersection(lineIntersection, lineIntersection.Line.EndPoint);
			}
		}

		/// <summary>
		/// Entries with fewer than two elements meet nothing else and are removed. Keys are
		/// gathered first and removed after the walk, so neither collection changes while it is
		/// enumerated.
		/// </summary>
		private void PurgeUnconnectedIntersections()
		{
			List<DPoint3d> removePoints = new List<DPoint3d>();
			foreach (KeyValuePair<DPoint3d, PointIntersection> keyValue in m_points)
			{
				if (keyValue.Value.ElementsCount < 2)
					removePoints.Add(keyValue.Key);
			}
			foreach (DPoint3d removePoint in removePoints)
			{
				m_points.Remove(removePoint);
			}

			List<DSegment3d> removeLines = new List<DSegment3d>();
			foreach (KeyValuePair<DSegment3d, LineIntersection> keyValue in m_lines)
			{
				if (keyValue.Value.ElementsCount < 2)
					removeLines.Add(keyValue.Key);
			}
			foreach (DSegment3d removeLine in removeLines)
			{
				m_lines.Remove(removeLine);
			}
		}

		#endregion

		#region Add Points

		/// <summary>
		/// Walks the ray's points in sorted order and classifies each one in the polygon.
		/// Consecutive pairs are then judged together. The walk starts as Out, so a first point
		/// that is In or On is recorded as an entry point.
		/// </summary>
		private void AddUniqueIntersections(PolygonProperties properties, IEnumerable<DPoint3d> points)
		{
			InOutClassification startClass = InOutClassification.Out;
			DPoint3d startPointXY = DPoint3d.Zero;
			DPoint3d startPoint = DPoint3d.Zero;
			foreach (DPoint3d point in points)
			{
				DPoint3d pointXY = properties.Axis.WorldToLocal(point);
				InOutClassification classification = PointInOnOutXY(properties.PolygonXY, properties.OpeningsXY, pointXY);
				AddUniqueIntersection(properties, startClass, startPointXY, startPoint, classification, pointXY, point);
				startPointXY = pointXY;
				startPoint = point;
				startClass = classification;
			}
		}

		/// <summary>
		/// Decides what a step from start to end contributes. Example for square 0..10 with points
		/// -2, 0, 10, 12: the Out→On step gives 0 as Border. The On→On step has its midpoint 5 In,
		/// so it gives both ends as Border plus the segment. The On→Out step gives 10 as Border.
		/// </summary>
		private void AddUniqueIntersection(PolygonProperties properties,
			InOutClassification startClass, DPoint3d startPointXY, DPoint3d startPoint,
			InOutClassification endClass, DPoint3d endPointXY, DPoint3d endPoint)
		{
			// Steps that stay outside, or that have any Unknown class, add nothing.
			if (startClass == InOutClassification.Out && endClass == InOutClassification.Out)
				return;
			if (startClass == InOutClassification.Unknown || endClass == InOutClassification.Unknown)
				return;

			if (startClass == InOutClassification.Out && endClass != InOutClassification.Out)
			{
				AddUnique(endPoint, properties.Source,
					endClass == InOutClassification.In ? IntersectionType.Inside : IntersectionType.Border);
			}
			else if (startClass != InOutClassification.Out && endClass == InOutClassification.Out)
			{
				AddUnique(startPoint, properties.Source, IntersectionType.Border);
			}
			else if (startClass == InOutClassification.On && endClass == InOutClassification.On)
			{
				// Two boundary points alone do not show whether the span between them is inside.
				// The midpoint is tested in the local frame to decide.
				DSegment3d xySeg = new DSegment3d(startPointXY, endPointXY);
				DPoint3d mediumPoint = xySeg.PointAtFraction(0.5);
				InOutClassification midLocation = PointInOnOutXY(properties.PolygonXY, properties.OpeningsXY, mediumPoint);
				if (midLocation == InOutClassification.In || midLocation == InOutClassification.On)
				{
					DSegment3d segment = new DSegment3d(startPoint, endPoint);
					if (segment.Length > m_tolerance)
					{
						AddUnique(startPoint, properties.Source, IntersectionType.Border);
						AddUnique(endPoint, properties.Source, IntersectionType.Border);
						AddUnique(segment, properties.Source, GetIntersectionType(midLocation));
					}
				}
				else
				{
					AddUnique(startPoint, properties.Source, IntersectionType.Border);
					AddUnique(endPoint, properties.Source, IntersectionType.Border);
				}
			}
			else
			{
				// The remaining steps are In→In, In→On and On→In. They add only the segment as
				// Inside, and only if it is longer than the tolerance.
				DSegment3d segment = new DSegment3d(startPoint, endPoint);
				if (segment.Length > m_tolerance)
				{
					AddUnique(segment, properties.Source, IntersectionType.Inside);
				}
			}
		}

		/// <summary>
		/// Unknown and Out both map to Outside, which AddUnique then discards.
		/// </summary>
		private IntersectionType GetIntersectionType(InOutClassification classification)
		{
			switch (classification)
			{
				case InOutClassification.In:
					return IntersectionType.Inside;
				case InOutClassification.On:
					return IntersectionType.Border;
				case InOutClassification.Out:
					return IntersectionType.Outside;
				default:
					return IntersectionType.Outside;
			}
		}

		#endregion

		#region AddUnique

		private void AddUnique<T, I>(IUniqueList<T, I> dictionary, T key, object source, IntersectionType intersectionType) where I : Intersection
		{
			if(intersectionType == IntersectionType.Outside)
				return;

			if (!dictionary.TryGetValue(key, out I intersection))
			{
				intersection = typeof(I).GetConstructor(new[] { typeof(T) }).Invoke(new object[] { key }) as I;
				dictionary.Add(key, intersection);
			}
			if (!intersection.Contains(source))
			{
				intersection.AddElement(source, intersectionType);
			}
		}

		/// <summary>
		/// Routes a point to m_points.
		/// </summary>
		private void AddUnique(DPoint3d point, object source, IntersectionType intersectionType)
		{
			AddUnique(m_points, point, source, intersectionType);
		}

		/// <summary>
		/// Routes a segment to m_lines.
		/// </summary>
		private void AddUnique(DSegment3d segment, object source, IntersectionType intersectionType)
		{
			AddUnique(m_lines, segment, source, intersectionType);
		}

		#endregion
	}
}
