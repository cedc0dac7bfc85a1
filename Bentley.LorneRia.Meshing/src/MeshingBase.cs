/*
 * Intersection records which model objects meet at one place, tagging each with an
 * IntersectionType. PointIntersection and LineIntersection add the point or segment where they
 * meet, and ModelIntersection groups both kinds.
 */
using System.Collections.Generic;
using Bentley.GeometryNET;
using General.Core;
using Bentley.LorneRia.Services.Geometry;
using Bentley.LorneRia.Services.ModelData;
using Bentley.LorneRia.Resources;

namespace Bentley.LorneRia.Meshing
{
    public class Intersection
    {
        /// <summary>
        /// Only the first type recorded for an object is kept; adding the same object again leaves
        /// its type unchanged.
        /// </summary>
        internal void AddElement(object obj, IntersectionType intersectionType)
        {
            if (!m_elements.ContainsKey(obj))
                m_elements.Add(obj, intersectionType);
        }

        public bool Contains(object element)
        {
            return m_elements.ContainsKey(element);
        }

        public ICollection<object> Elements
        {
            get { return m_elements.Keys; }
        }

        /// <summary>
        /// Objects never added report IntersectionType.Outside instead of throwing.
        /// </summary>
        public IntersectionType GetIntersectionType(object element)
        {
            IntersectionType intersectionType;
            if (!m_elements.TryGetValue(element, out intersectionType))
                return IntersectionType.Outside;

            return intersectionType;
        }

        public int ElementsCount
        {
            get { return m_elements.Count; }
        }

        /// <summary>
        /// Keyed by the object itself, so each object appears at most once and membership follows
        /// the objects' own equality.
        /// </summary>
        private readonly Dictionary<object, IntersectionType> m_elements = new Dictionary<object, IntersectionType>();

        /// <summary>
        /// True only if every given element was added; an empty collection returns true.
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

    /// <summary>
    /// Keeps the collections it is given without copying them, so later changes to them show
    /// through.
    /// </summary>
    public class ModelIntersection
    {
        public ModelIntersection(ICollection<PointIntersection> points, ICollection<LineIntersection> lines)
        {
            Points = points;
            Lines = lines;
        }

        public ICollection<PointIntersection> Points { get; private set; }
        public ICollection<LineIntersection> Lines { get; private set; }
    }
}
