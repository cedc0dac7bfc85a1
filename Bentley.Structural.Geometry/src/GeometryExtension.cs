/*
 * Converts SPolygon outlines and point lists into Polygon objects, optionally mapping every point
 * into an axis's local frame. It also builds rays with a unit direction from point pairs or
 * segments, and offers clamping and a tolerant range test for a fraction along a segment.
 * Intersection keeps a set of elements, each with the first IntersectionType it was added with.
 * PointIntersection and LineIntersection attach the meeting point or segment, and
 * ModelIntersection groups both kinds.
 */
using Bentley.GeometryNET;
using Bentley.Structural.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.Structural.Geometry
{
	public static class IntersectionExtensions
	{
		
		/// <summary>
		/// Maps each point through axis.WorldToLocal in order, so the resulting Polygon keeps the
		/// input's vertex order and count.
		/// </summary>
		public static Polygon ToLocal(this IReadOnlyList<DPoint3d> points, IAxis axis)
		{
			var localPoints = new List<DPoint3d>(points.Count);
			foreach (var point in points)
			{
				localPoints.Add(axis.WorldToLocal(point));
			}
			return new Polygon(localPoints);
		}

		public static Polygon ToLocal(this SPolygon polygon, IAxis axis)
		{
			return ToLocal(polygon.Points, axis);
		}

		public static IReadOnlyList<Polygon> ToLocal(this IEnumerable<SPolygon> polygons, IAxis axis)
		{
			var output = new List<Polygon>();
			foreach (var polyline in polygons)
			{
				output.Add(ToLocal(polyline.Points, axis));
			}
			return output;
		}

		public static IReadOnlyList<Polygon> ToPolygons(this IEnumerable<SPolygon> polygons)
		{
			return polygons.Select(x => x.ToPolygon()).ToArray();
		}


		public static Polygon ToPolygon(this SPolygon polygon)
		{
            return new Polygon(polygon.Points);
		}

		#region Ray 3D

		/// <summary>
		/// The direction is normalized, so the ray has unit direction and the distance between the
		/// two points is not kept.
		/// </summary>
		public static DRay3d CreateDRay3d(this DPoint3d startPoint, DPoint3d endPoint)
		{
			var dir = endPoint - startPoint;
			dir.NormalizeInPlace();
			return DRay3d.FromOriginAndDirection(startPoint, dir);
		}

		public static DRay3d AsDRay3d(this DSegment3d segment)
		{
			return CreateDRay3d(segment.StartPoint, segment.EndPoint);
		}

		#endregion

		/// <summary>
		/// The lower bound is checked first: with min 2 and max 5, 1 gives 2, 7 gives 5 and 3 stays
		/// 3.
		/// </summary>
		public static T Clamp<T>(this T val, T min, T max) where T : IComparable<T>
		{
			if (val.CompareTo(min) < 0) return min;
			else if (val.CompareTo(max) > 0) return max;
			else return val;
		}

		/// <summary>
		/// Scales the fraction to a distance and accepts up to tolerance beyond either end; with
		/// length 10 and tolerance 0.3, fraction 1.02 gives 10.2 and is inside, while 1.05 gives
		/// 10.5 and is out.
		/// </summary>
		public static bool IsOutOfLine(this double fraction,double length, double tolerance)
		{
			double dist = fraction * length;
			return (dist < -tolerance || dist > length + tolerance);
		}
	}

	public class Intersection
	{
		readonly Dictionary<object, IntersectionType> m_elements = new Dictionary<object, IntersectionType>();

		internal void AddElement(object obj, IntersectionType intersectionType)
		{
			// A repeated element keeps the type it was first added with.
			if (!m_elements.ContainsKey(obj))
				m_elements.Add(obj, intersectionType);
		}

		public bool Contains(object element)
		{
			return m_elements.ContainsKey(element);
		}

		public ICollection<object> Elements
		{
			get
			{ return m_elements.Keys; }
		}

		public IntersectionType GetIntersectionType(object element)
		{
			IntersectionType intersectionType;
			// Elements that were never added report Outside.
			if (!m_elements.TryGetValue(element, out intersectionType))
				return IntersectionType.Outside;
			return intersectionType;
		}

		public int ElementsCount
		{
			get { return m_elements.Count; }
		}



		/// <summary>
		/// True only when every given element is present, so an empty collection yields true.
		/// </summary>
		public bool Contains(ICollection<object> elements)
		{
			foreach (var element in elements)
			{
				if (!m_elements.ContainsKey(element))
					return false;
			}

			return true;
		}
	}

	public class PointIntersection : Intersection
	{
		public PointIntersection(DPoint3d point)
		{
			Point = point;
		}

		public DPoint3d Point { get; private set; }
	}

	public class LineIntersection : Intersection
	{
		public LineIntersection(DSegment3d line)
		{
			Line = line;
		}
		public DSegment3d Line { get; private set; }
	}

	public class ModelIntersection
	{
		public ModelIntersection(ICollection<PointIntersection> points,
								ICollection<LineIntersection> lines)
		{
			Points = points;
			Lines = lines;
		}
		public ICollection<PointIntersection> Points { get; private set; }
		public ICollection<LineIntersection> Lines { get; private set; }
	}

}
