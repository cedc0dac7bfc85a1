/*
 * Indexes the intersections of a ModelIntersection by element, so each element referenced by an
 * intersection maps to the set of line or point intersections it takes part in. The line index and
 * the point index are each built on first need and then reused, so later changes to the source
 * collections are not seen.
 */
using System.Collections.Generic;

using Bentley.GeometryNET;

namespace Bentley.Structural.Geometry {
		public class ModelIntersectionMap {
		private readonly ModelIntersection m_modelIntersection;

		private Dictionary<object, ICollection<LineIntersection>> m_lineIntersections;
		private Dictionary<object, ICollection<PointIntersection>> m_pointIntersections;

		/// <summary>
		/// A HashSet per element means an intersection that lists the same element twice is stored
		/// only once for it; element keys use the elements' own equality.
		/// </summary>
		private void CollectIntersections<T>(ICollection<T> intersections, out Dictionary<object, ICollection<T>> dictionary) where T : Intersection {
			dictionary = new Dictionary<object, ICollection<T>>();
			foreach (var intersection in intersections) {
				foreach (var element in intersection.Elements) {
					ICollection<T> hashSet;

					if (dictionary.TryGetValue(element, out hashSet))
						hashSet.Add (intersection);
					else {
						hashSet = new HashSet<T> ();
						hashSet.Add(intersection);
						dictionary.Add(element, hashSet);
					}
				}
			}
		}

		private void UpdatePointIntersections() {
			if (m_pointIntersections == null)
				CollectIntersections(m_modelIntersection.Points, out m_pointIntersections);
		}

		private void UpdateLineIntersections() {
			if (m_lineIntersections == null)
				CollectIntersections(m_modelIntersection.Lines, out m_lineIntersections);
		}

		public ModelIntersectionMap(ModelIntersection modelIntersection) {
			m_modelIntersection = modelIntersection;
		}

		/// <summary>
		/// Because this is an iterator, the index is built when enumeration starts, not when Lines
		/// is called. An element with no entries yields nothing.
		/// </summary>
		public IEnumerable<DSegment3d> Lines (object element) {
			UpdateLineIntersections();
			ICollection<LineIntersection> lineIntersections;
			if (!m_lineIntersections.TryGetValue(element, out lineIntersections))
				yield break;
			foreach (var intersection in lineIntersections)
				yield return intersection.Line;
		}
		
		public IEnumerable<double> LinesMeshSize(object element) {
			UpdateLineIntersections();

			ICollection<LineIntersection> lineIntersections;
			if (!m_lineIntersections.TryGetValue(element, out lineIntersections))
				yield break;
	
			// Yields one value per line intersection of the element: the smallest of the
			// per-element values over that intersection's elements.
			foreach (var intersection in lineIntersections) {
				var meshSize = double.MaxValue;
				foreach (var elemento in intersection.Elements) {
					var meshSizeElement = double.MaxValue;
					meshSize = System.Math.Min(meshSize, meshSizeElement);
				}

				yield return meshSize;
			}


		}
		
		public IEnumerable<DPoint3d> Points(object element) {
			UpdatePointIntersections();
			ICollection<PointIntersection> PointIntersections;
			if (!m_pointIntersections.TryGetValue(element, out PointIntersections))
				yield break;
			foreach (var intersection in PointIntersections)
				yield return intersection.Point;
		}

		/// <summary>
		/// Builds both indexes, even when the line index alone would answer.
		/// </summary>
		public bool HasIntersections(object element) {
			UpdatePointIntersections();
			UpdateLineIntersections();

			if (m_lineIntersections.ContainsKey(element))
				return true;
			if (m_pointIntersections.ContainsKey(element))
				return true;
			
			return false;
		}
	}
}
