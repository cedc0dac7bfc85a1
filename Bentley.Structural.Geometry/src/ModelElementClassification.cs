/*
 * Sorts nodes, lines and polygons into coarse cells of a grid laid over the nodes' bounding box,
 * so that pairs which cannot meet can be ruled out before exact intersection tests. Elements come
 * from the three enumeration delegates. Classify must run first: it gives each node a cell range
 * per axis, each line the union of its two end nodes' ranges, and each polygon the union over its
 * source nodes. The Are...Intersectable queries then test whether two stored ranges overlap on all
 * three axes. Elements are keyed by their Source, and a key missing from a map makes the query
 * throw.
 */
using Bentley.GeometryNET;
using System;
using System.Collections.Generic;

namespace Bentley.Structural.Geometry
{
	public class ModelElementClassification
	{
		public EnumerateNodesDelegate OnEnumerateNodes { get; set; }

		public EnumerateLinesDelegate OnEnumerateLines { get; set; }

		public EnumeratePolygonsDelegate OnEnumeratePolygons { get; set; }

		readonly int m_maxDivisions;
		readonly double m_securityStripFactor;

		/// <summary>
		/// Filled by Classify and keyed by node Source; line and polygon classification read it, so
		/// nodes must be classified first.
		/// </summary>
		IReadOnlyDictionary<object, Classification> m_nodes;
		Dictionary<object, Classification> m_lines;
		Dictionary<object, Classification> m_polygons;

		IEnumerable<SNode> EnumerateNodes()
		{
			// Without a delegate no nodes are enumerated, and node classification yields an empty
			// map.
			if (OnEnumerateNodes != null)
			{
				return OnEnumerateNodes();
			}
			else
			{
				return null;
			}
		}

		IEnumerable<SLine> EnumerateLines()
		{
			return OnEnumerateLines != null ? OnEnumerateLines() : null;
		}

		IEnumerable<SPolygon> EnumeratePolygons()
		{
			return OnEnumeratePolygons != null ? OnEnumeratePolygons() : null;
		}

		void ClassifyNodes(PointPrism classification)
		{
			m_nodes = classification.Classify();
		}

		void ClassifyLines(PointPrism classification)
		{
			// The delegate is invoked twice here, once for the null test and once to iterate.
			if (EnumerateLines() != null)
			{
				m_lines = new Dictionary<object, Classification>();
				foreach (var line in EnumerateLines())
				{
					if (!m_lines.ContainsKey(line.Source))
					{
						// Each end node's Source must be among the classified nodes, or the lookup
						// throws; a repeated line Source keeps its first range.
						m_lines.Add(line.Source, new Classification(m_nodes[line.SourceN1], m_nodes[line.SourceN2]));
					}
				}
			}
		}

		void ClassifyPolygons(PointPrism classification)
		{
			if (EnumeratePolygons() != null)
			{
				m_polygons = new Dictionary<object, Classification>();
				foreach (var polygon in EnumeratePolygons())
				{
					Classification? nullableClassification = null;
					// Folds the nodes into one span per axis; a polygon with no source nodes gets
					// no entry.
					foreach (var sourceNode in polygon.SourceNodes)
					{
						if (nullableClassification.HasValue)
							nullableClassification = new Classification(nullableClassification.Value, m_nodes[sourceNode]);
						else
							nullableClassification = m_nodes[sourceNode];
					}
					if (nullableClassification.HasValue && !m_polygons.ContainsKey(polygon.Source))
					{
						m_polygons.Add(polygon.Source, nullableClassification.Value);
					}
				}
			}
		}
		/// <summary>
		/// Groups all the received aspects in virtual divisions according to the group types. Each element of a type is
		/// checked against other elements of the same type in order to generate a list of pairs for futher comparison
		/// </summary>
		/// <param name="maxDivisions"></param>
		/// <param name="securityStripFactor"></param>
		public ModelElementClassification(int maxDivisions, double securityStripFactor)
		{
			m_maxDivisions = maxDivisions;
			m_securityStripFactor = securityStripFactor;
		}

		public void Classify()
		{
			// Nodes are classified before lines and polygons because those two steps read the node
			// map.
			var point3DClassification = new PointPrism(EnumerateNodes(), m_maxDivisions, m_securityStripFactor);
			ClassifyNodes(point3DClassification);
			ClassifyLines(point3DClassification);
			ClassifyPolygons(point3DClassification);
		}

		/// <summary>
		/// True means the cell ranges meet on all three axes, not that the geometry does; it only
		/// filters candidates.
		/// </summary>
		public bool AreNodePolygonIntersectable(SNode node, SPolygon polygon)
		{
			return m_nodes[node.Source].Overlaps(m_polygons[polygon.Source]);
		}

		public bool AreLinesIntersectable(SLine line1, SLine line2)
		{
			return m_lines[line1.Source].Overlaps(m_lines[line2.Source]);
		}

		public bool AreLinePolygonIntersectable(SLine line, SPolygon polygon)
		{
			return m_lines[line.Source].Overlaps(m_polygons[polygon.Source]);
		}

		public bool ArePolygonsIntersectable(SPolygon polygon1, SPolygon polygon2)
		{
			return m_polygons[polygon1.Source].Overlaps(m_polygons[polygon2.Source]);
		}

		public bool AreNodeLineIntersectable(SNode node, SLine line)
		{
			return m_nodes[node.Source].Overlaps(m_lines[line.Source]);
		}

		private struct Range
		{
			/// <summary>
			/// Used for an axis without depth; every element gets Zero on such an axis, so that
			/// axis never separates two elements.
			/// </summary>
			public static readonly Range Zero = new Range(0);

			readonly byte m_start;
			readonly byte m_end;

			public Range(byte start, byte end)
			{
				m_start = start;
				m_end = end;
			}

			public Range(byte value) 
				: this(value, value)
			{

			}

			/// <summary>
			/// Smallest span covering both ranges; for example, 1..2 and 4..5 give 1..5.
			/// </summary>
			public Range(Range rangeA, Range rangeB) 
				: this(Math.Min(rangeA.m_start, rangeB.m_start), Math.Max(rangeA.m_end, rangeB.m_end))
			{

			}

			public bool Equals(Range other)
			{
				return m_start == other.m_start && m_end == other.m_end;
			}

			public static bool operator==(Range left, Range right)
			{
				return left.Equals(right);
			}

			public static bool operator!=(Range left, Range right)
			{
				return !left.Equals(right);
			}

			public bool Overlaps(Range other)
			{
				// For ranges whose start is not after their end, this is inclusive interval
				// overlap: other starts at or before this end and ends at or after this start, so
				// 1..2 and 2..3 overlap.
				return
					(other.m_start <= m_end || other.m_end <= m_end) &&
					(other.m_start >= m_start || other.m_end >= m_start);
			}

			public override bool Equals(object obj)
			{
				if (!(obj is Range))
					return false;

				return Equals((Range)obj);
			}

			public override int GetHashCode()
			{
				unchecked
				{
					return 31 * m_start.GetHashCode() + m_end.GetHashCode();
				}
			}
		}

		private struct Classification
		{
			readonly Range m_x;
			readonly Range m_y;
			readonly Range m_z;

			public Classification(Range x, Range y, Range z)
			{
				m_x = x;
				m_y = y;
				m_z = z;
			}

			public Classification(Classification classA, Classification classB) 
				: this(new Range(classA.m_x, classB.m_x), new Range(classA.m_y, classB.m_y), new Range(classA.m_z, classB.m_z))
			{

			}

			public bool Equals(Classification other)
			{
				return m_x.Equals(other.m_x) && m_y.Equals(other.m_y) && m_z.Equals(other.m_z);
			}
			public static bool operator==(Classification left, Classification right)
			{
				return left.Equals(right);
			}
			public static bool operator!=(Classification left, Classification right)
			{
				return !left.Equals(right);
			}

			public bool Overlaps(Classification other)
			{
				return m_x.Overlaps(other.m_x) && m_y.Overlaps(other.m_y) && m_z.Overlaps(other.m_z);
			}

			public override bool Equals(object obj)
			{
				if (!(obj is Classification))
					return false;

				return Equals((Classification)obj);
			}

			public override int GetHashCode()
			{
				unchecked
				{
					return 31 * (31 * m_x.GetHashCode() + m_y.GetHashCode()) + m_z.GetHashCode();
				}
			}

		}

		private class PointPrism
		{
			readonly IEnumerable<SNode> m_nodes;
			readonly int m_maxDivisions;
			readonly double m_securityStripFactor;

			/// <summary>
			/// Splits size into a whole number of equal cells, at least one, each about maxDelta
			/// long: size 10 with maxDelta 3 gives round(3.33) = 3 cells of 3.333.
			/// </summary>
			double GetDelta(double size, bool hasDepth, double maxDelta)
			{
				if (!hasDepth)
					return 0;

				return size / Math.Max(1.0, Math.Round(size / maxDelta));
			}

			Range GetRange(double value, double size, double delta, bool hasDepth)
			{
				if (!hasDepth)
					return Range.Zero;

				// The strip widens the node on both sides, so a node near a cell border falls in
				// both cells.
				var securityStrip = delta * m_securityStripFactor;
				
				var start = (value - securityStrip).Clamp(securityStrip, size - securityStrip);
				var end = (value + securityStrip).Clamp(securityStrip, size - securityStrip);
				// Cells are numbered from 1: with size 10, delta 3.333 and factor 0.1 (strip
				// 0.333), value 5 gives 4.667..5.333 and Range(2,2), while value 3.4 gives
				// 3.067..3.733 and Range(1,2).
				return new Range(
					(byte)(Math.Floor(start / delta) + 1),
					((byte)Math.Ceiling(end / delta))
				);
			}

			void CollectLimits(out DPoint3d min, out DVector3d size, out DVector3d delta, out bool hasXDepth, out bool hasYDepth, out bool hasZDepth)
			{
				DPoint3d max = DPoint3d.Zero;
				min = DPoint3d.Zero;
				size = delta = DVector3d.Zero;
				hasXDepth = false;
				hasYDepth = false;
				hasZDepth = false;

				// Null or empty input leaves all outputs at zero, with no depth on any axis.
				if (m_nodes == null)
					return;

				using (var cursor = m_nodes.GetEnumerator())
				{
					if (!cursor.MoveNext())
						return;

					min = cursor.Current.Point;
					max = min;

					while (cursor.MoveNext())
					{
						var currPoint = cursor.Current.Point;
						min.X = Math.Min(min.X, currPoint.X);
						min.Y = Math.Min(min.Y, currPoint.Y);
						min.Z = Math.Min(min.Z, currPoint.Z);
						max.X = Math.Max(max.X, currPoint.X);
						max.Y = Math.Max(max.Y, currPoint.Y);
						max.Z = Math.Max(max.Z, currPoint.Z);
					}
				}

				size = max - min;
				// The target cell size comes from the largest extent, and an axis has depth only
				// if its extent exceeds that target times the strip factor. For example, extents
				// 100, 50 and 0.5 with 10 divisions and factor 0.1 give target 10 and threshold 1,
				// so Z has no depth, and the deltas are 100/10 = 10 and 50/5 = 10.
				double maxDistance = Math.Max(size.X, Math.Max(size.Y, size.Z)) / m_maxDivisions;
				hasXDepth = size.X > (maxDistance * m_securityStripFactor);
				hasYDepth = size.Y > (maxDistance * m_securityStripFactor);
				hasZDepth = size.Z > (maxDistance * m_securityStripFactor);
				delta = DVector3d.FromXYZ(
					GetDelta(size.X, hasXDepth, maxDistance),
					GetDelta(size.Y, hasYDepth, maxDistance),
					GetDelta(size.Z, hasZDepth, maxDistance)
				);
			}

			public PointPrism(IEnumerable<SNode> coordinates, int maxDivisions, double securityStripFactor)
			{
				m_nodes = coordinates;
				m_maxDivisions = maxDivisions;
				m_securityStripFactor = securityStripFactor;
			}

			public IReadOnlyDictionary<object, Classification> Classify()
			{
				DPoint3d min;
				DVector3d size;
				DVector3d delta;
				bool hasXDepth;
				bool hasYDepth;
				bool hasZDepth;
				CollectLimits(out min, out size, out delta, out hasXDepth, out hasYDepth, out hasZDepth);

				var output = new Dictionary<object, Classification>();
				if (m_nodes != null)
					foreach (var node in m_nodes)
					{
						// Coordinates are taken relative to the box minimum, matching the 0..size
						// span that GetRange clamps to.
						var local = (DPoint3d)(node.Point - min);

						var x = GetRange(local.X, size.X, delta.X, hasXDepth);
						var y = GetRange(local.Y, size.Y, delta.Y, hasYDepth);
						var z = GetRange(local.Z, size.Z, delta.Z, hasZDepth);

						// A repeated node Source keeps its first classification.
						if (!output.ContainsKey(node.Source))
						{
							output.Add(node.Source, new Classification(x, y, z));
						}
					}
				return output;
			}
		}
	}
}
