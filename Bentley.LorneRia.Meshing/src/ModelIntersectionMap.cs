/*
 * Answers, for each model element, which intersection lines and points touch it and what mesh size
 * applies along each touching line. The per-element indexes are built lazily from the
 * ModelIntersection on the first query that needs them and then reused, so later changes to that
 * intersection are not picked up. Keys are the elements listed in each intersection, compared with
 * their default equality.
 */
using System.Collections.Generic;
using Bentley.GeometryNET;
using Bentley.LorneRia.Services.ModelData;

namespace Bentley.LorneRia.Meshing
{
    public class ModelIntersectionMap
    {
        readonly ModelIntersection m_modelIntersection;
        readonly MeshOptions m_meshOptions;

        /// <summary>
        /// Both maps stay null until first built; the null check in the Update methods is what
        /// makes each one build only once.
        /// </summary>
        Dictionary<object, ICollection<LineIntersection>> m_lineIntersections;
        Dictionary<object, ICollection<PointIntersection>> m_pointIntersections;

        /// <summary>
        /// Inverts the intersection list: each intersection is filed under every element it lists,
        /// with one HashSet per element so the same intersection is stored once per element. For
        /// example, a line touching surfaces A and B ends up in both A's set and B's set.
        /// </summary>
        void CollectIntersections<T>(ICollection<T> intersections, out Dictionary<object, ICollection<T>> dictionary) where T : Intersection
        {
            dictionary = new Dictionary<object, ICollection<T>>();
            foreach (var intersection in intersections)
            {
                foreach (var element in intersection.Elements)
                {
                    ICollection<T> values;
                    if (dictionary.TryGetValue(element, out values))
                    {
                        values.Add(intersection);
                    }
                    else
                    {
                        values = new HashSet<T>();
                        values.Add(intersection);
                        dictionary.Add(element, values);
                    }
                }
            }
        }

        void UpdatePointIntersections()
        {
            if (m_pointIntersections == null)
            {
                CollectIntersections(m_modelIntersection.Points, out m_pointIntersections);
            }
        }

        void UpdateLineIntersections()
        {
            if (m_lineIntersections == null)
            {
                CollectIntersections(m_modelIntersection.Lines, out m_lineIntersections);
            }
        }

        /// <summary>
        /// Only stores the inputs; no index is built until a query runs.
        /// </summary>
        public ModelIntersectionMap(ModelIntersection modelIntersection, MeshOptions meshOptions)
        {
            m_modelIntersection = modelIntersection;
            m_meshOptions = meshOptions;
        }

        /// <summary>
        /// Because this is an iterator, the index is built when enumeration starts, not when Lines
        /// is called. An element with no lines yields an empty sequence.
        /// </summary>
        public IEnumerable<DSegment3d> Lines(object element)
        {
            UpdateLineIntersections();
            ICollection<LineIntersection> collection;
            if (!m_lineIntersections.TryGetValue(element, out collection))
            {
                yield break;
            }
            foreach (var intersection in collection)
            {
                yield return intersection.Line;
            }
        }

        /// <summary>
        /// Yields one size per line touching the element and walks the same set as Lines, so the
        /// two sequences pair up item by item while the map is unchanged.
        /// </summary>
        public IEnumerable<double> LinesMeshSize(object element)
        {
            UpdateLineIntersections();
            ICollection<LineIntersection> collection;
            if (!m_lineIntersections.TryGetValue(element, out collection))
            {
                yield break;
            }
            foreach (var intersection in collection)
            {
                // Starts at MaxValue and keeps the smallest positive size among the line's
                // elements. Elements of other types, and zero or negative sizes, leave it
                // unchanged. For example, a surface at 0.5, a member at 0 and an edge support at
                // 0.3 give 0.3; with no positive size the line yields double.MaxValue.
                double value = double.MaxValue;
                foreach (var participatingElement in intersection.Elements)
                {
                    double newValue = double.MaxValue;
                    if (participatingElement is Bentley.LorneRia.Services.ModelData.Surface surface)
                    {
                        newValue = MeshExtensions.MeshSize(surface, m_meshOptions.MeshSize);
                    }
                    else if (participatingElement is Bentley.LorneRia.Services.ModelData.Member member)
                    {
                        newValue = MeshExtensions.MeshSize(member, m_meshOptions.SegmentAllTaperedMembers, m_meshOptions.TaperedMemberDivisions);
                    }
                    else if (participatingElement is Bentley.LorneRia.Services.ModelData.SurfaceEdgeSupport edgeSupport)
                    {
                        newValue = MeshExtensions.MeshSize(edgeSupport);
                    }
                    else if (participatingElement is Bentley.LorneRia.Services.ModelData.SurfaceOpeningEdgeSupport hole)
                    {
                        newValue = MeshExtensions.MeshSize(hole);
                    }
                    else if (participatingElement is Bentley.LorneRia.Services.ModelData.LineModifier lineModifier)
                    {
                        newValue = lineModifier.GetMeshSize();
                    }
                    else if (participatingElement is Bentley.LorneRia.Services.ModelData.SurfaceModifier surfaceModifier)
                    {
                        newValue = surfaceModifier.MeshSizeValue();
                    }

                    if (newValue > 0)
                    {
                        value = System.Math.Min(value, newValue);
                    }
                }
                yield return value;
            }
        }

        public IEnumerable<DPoint3d> Points(object element)
        {
            UpdatePointIntersections();
            ICollection<PointIntersection> collection;
            if (!m_pointIntersections.TryGetValue(element, out collection))
            {
                yield break;
            }
            foreach (var intersection in collection)
            {
                yield return intersection.Point;
            }
        }

        /// <summary>
        /// Builds both indexes, then reports whether the element appears in either one; a null
        /// element throws from the dictionary lookup.
        /// </summary>
        public bool HasIntersections(object element)
        {
            UpdatePointIntersections();
            UpdateLineIntersections();
            if (m_lineIntersections.ContainsKey(element))
            {
                return true;
            }
            if (m_pointIntersections.ContainsKey(element))
            {
                return true;
            }
            return false;
        }

    }
}
