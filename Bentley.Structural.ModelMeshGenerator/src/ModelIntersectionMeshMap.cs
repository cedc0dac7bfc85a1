/*
 * Indexes the intersection lines and points of a ModelIntersection under each element they touch,
 * and answers per-element queries about them. The indexes are built lazily on the first query that
 * needs them and then cached. Changes made later to the ModelIntersection's collections are
 * therefore not reflected. Mesh sizes come from the options dictionary passed to the constructor.
 */
using Bentley.GeometryNET;
using Bentley.Structural.Geometry;
using static System.Math;
using System;
using System.Collections.Generic;

namespace Bentley.Structural.ModelMeshGenerator
{
    public class ModelIntersectionMeshMap
    {
        private readonly ModelIntersection      m_modelIntersection;
        private Dictionary<Object, MeshOptions> m_meshOptions;
        /// <summary>
        /// A null value here means the index has not been built yet.
        /// </summary>
        private Dictionary<Object, ICollection<LineIntersection>> m_lineIntersections = null;
        private Dictionary<Object, ICollection<PointIntersection>> m_pointIntersections = null;

        #region Constructors

        public ModelIntersectionMeshMap(ModelIntersection modelIntersection, Dictionary<Object, MeshOptions> sourceMeshOptions) 
        {
            m_modelIntersection = modelIntersection;
            m_meshOptions = sourceMeshOptions;
        }

        #endregion

        #region Intersections

        /// <summary>
        /// As an iterator, this method does not build the index when called, only when enumeration
        /// starts.
        /// </summary>
        public IEnumerable<DSegment3d> Lines(Object element)
        {                 
            UpdateLineIntersections();

            // An element with no intersection lines yields an empty sequence instead of throwing.
            if (!m_lineIntersections.TryGetValue(element, out ICollection<LineIntersection> intersections))
                yield break;

            foreach (var line in intersections)
                yield return line.Line;
        }

        /// <summary>
        /// Yields one size per line, in the same order as Lines for the same element, so the two
        /// sequences can be paired.
        /// </summary>
        public IEnumerable<double> LinesMeshSize(Object element)
        {
            UpdateLineIntersections();
            if (!m_lineIntersections.TryGetValue(element, out ICollection<LineIntersection> intersections))
                yield break;
          
            foreach (var line in intersections)
            {
                // The result is the smallest MeshSize among the line's elements. Elements sized 12
                // and 6 give 6, and a line with no element in the options yields Double.MaxValue.
                double meshSize = Double.MaxValue;
                foreach (Object item in line.Elements)
                {
                    // Elements without options are skipped.
                    if (!m_meshOptions.ContainsKey(item)) continue;
                    double size = m_meshOptions[item].MeshSize;
                    meshSize = Min(meshSize, size);
                }
                yield return meshSize;
            }
        }

        public IEnumerable<DPoint3d> Points(Object element)
        {
            UpdatePointIntersections();

            if (!m_pointIntersections.TryGetValue(element, out var intersections))
                yield break;

            foreach (var point in intersections)
                yield return point.Point;
        }

        /// <summary>
        /// Both indexes are built immediately, because this method is not an iterator.
        /// </summary>
        public bool HasIntersections(Object element)
        {
            UpdatePointIntersections();
            UpdateLineIntersections();

            if (m_lineIntersections.ContainsKey(element))
                return true;
            if (m_pointIntersections.ContainsKey(element))
                return true;

            return false;
        }
        #endregion

        #region Helper methods

        /// <summary>
        /// Each intersection is filed under every element in its Elements. Lookups rely on each
        /// element's own Equals and GetHashCode.
        /// </summary>
        private void CollectIntersections<T>(ICollection<T> intersections, out Dictionary<Object, ICollection<T>> dictionary) where T : Intersection
        {
            dictionary = new Dictionary<object, ICollection<T>>();

            foreach (var line in intersections)
            {
                foreach (var member in line.Elements)
                {
                    if (dictionary.TryGetValue(member, out var list))
                        list.Add(line);
                    else
                    {
                        // A HashSet stores an intersection once per element, even if that element
                        // appears twice in its Elements.
                        list = new HashSet<T>();
                        list.Add(line);
                        dictionary.Add(member, list);
                    }
                }
            }
        }

        private void UpdatePointIntersections()
        {
            // Builds the index only on first use, so repeated queries reuse one dictionary.
            if (m_pointIntersections == null)
                CollectIntersections(m_modelIntersection.Points, out m_pointIntersections);
        }

        private void UpdateLineIntersections()
        {
            if (m_lineIntersections == null)
                CollectIntersections(m_modelIntersection.Lines, out m_lineIntersections);
        }
        #endregion
    }
}
