/*
 * Groups segments and polygons, each tagged with a source object, into connected clusters. Each
 * model starts from one element, and TryAdd merges another model into it when any element pair
 * touches. Bounding-box overlap is tested at model and element level before the exact tests.
 * Segment pairs are tested in a local frame built on the first segment, falling back to range
 * overlap when all points are collinear, while polygon cases go through IntersectPolygonSegment.
 * Callers read a model's distinct sources through Contains, enumeration or Count, which share one
 * lazily built set that TryAdd discards after a merge.
 */
using Bentley.GeometryNET;
using Bentley.LorneRia.Services.Geometry;
using Bentley.Structural.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.LorneRia.ValidationTools
{
    internal partial class UnconnectedModel : IEnumerable<object>, IUnconnectedModel
    {
        private readonly List<Element> m_elements; // it can contain elements with same segments or polygons, it is not clean

        /// <summary>
        /// Lazily computed union of the elements' ranges; null until GetRange first runs, then kept
        /// current by Join.
        /// </summary>
        private DRange3d? m_range;

        private HashSet<object> m_map; // it contains only unique source items contained by m_elements

        /// <summary>
        /// Used both as an absolute margin on segment fractions and, scaled by a segment length, as
        /// a distance tolerance.
        /// </summary>
        private static double m_tolerance = 1.0e-5;

        private bool IsConnected(UnconnectedModel model)
        {
            // Disjoint model ranges rule out any connection and skip the pairwise loop, which
            // otherwise runs one element test for each pair of elements.
            if (DRange3d.FromIntersection(GetRange(), model.GetRange()).IsEmpty())
            {
                return false;
            }
            foreach (var element1 in m_elements)
            {
                foreach (var element2 in model.m_elements)
                {
                    // Only this model's element is the receiver, so for segment elements its own
                    // ignoreSameType flag decides.
                    if (element1.IsConnected(element2))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        private void Join(UnconnectedModel model)
        {
            // The argument model is only read, and the same element objects are now held by both
            // models.
            m_elements.AddRange(model.m_elements);
            // GetRange here returns the cached range if one is set, or else scans all elements
            // including those just added; either way the union covers both models.
            m_range = DRange3d.FromUnion(GetRange(), model.GetRange());
        }

        private HashSet<object> GetMap()
        {
            if (m_map == null)
            {
                // Several elements can share one source, so this set, not m_elements, defines what
                // the model contains and counts.
                m_map = new HashSet<object>(m_elements.Select(x => x.Source));
            }
            return m_map;
        }

        protected DRange3d GetRange()
        {
            if (!m_range.HasValue)
            {
                foreach (var element in m_elements)
                {
                    if (m_range.HasValue)
                    {
                        m_range = DRange3d.FromUnion(m_range.Value, element.GetRange());
                    }
                    else
                    {
                        m_range = element.GetRange();
                    }
                }
            }
            // Never empty, because both constructors add one element and nothing removes any, so
            // Value has a result here.
            return m_range.Value;
        }

        public UnconnectedModel(object source, DSegment3d segment, bool ignoreSameType)
        {
            m_elements = new List<Element> { new SegmentElement(source, segment, ignoreSameType) };
        }

        public UnconnectedModel(object source, Polygon polygon)
        {
            m_elements = new List<Element> { new PolygonElement(source, polygon) };
        }

        public bool TryAdd(UnconnectedModel model)
        {
            if (IsConnected(model))
            {
                Join(model);
                // Cleared after the merge so that the next Contains, enumeration or Count rebuilds
                // the source set from the joined elements.
                m_map = null;
                return true;
            }
            return false;
        }

        public bool Contains(object source)
        {
            return GetMap().Contains(source);
        }

        IEnumerator<object> IEnumerable<object>.GetEnumerator()
        {
            // Order follows the HashSet and is not defined; each source is yielded once.
            return GetMap().GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetMap().GetEnumerator();
        }

        #region IUnconnectedModel

        int IUnconnectedModel.Count
        {
            get
            {
                // Counts distinct sources, not elements.
                return GetMap().Count;
            }
        }

        #endregion IUnconnectedModel

        private abstract partial class Element
        {
            public abstract DRange3d GetRange();

            private bool IntersectXY(DSegment3d segment1, DSegment3d segment2)
            {
                if (DSegment3d.IntersectXY(segment1, segment2, out double fraction1, out DPoint3d point1, out double fraction2, out DPoint3d point2))
                {
                    // Fractions may stray by the tolerance beyond [0, 1], so segments whose
                    // endpoints just touch still count: 1.000005 is accepted, 1.00002 is not.
                    return fraction1 > -m_tolerance && fraction1 < (1.0 + m_tolerance) &&
                        fraction2 > -m_tolerance && fraction2 < (1.0 + m_tolerance);
                }
                return false;
            }

            private bool IntersectPolygonSegmentInPlaneXY(Polygon polygon, DSegment3d segment)
            {
                // The in/on tolerance scales with the segment: a segment 200 long uses 0.002.
                double length = segment.Length;
                var startPointIO = polygon.PointInOnOutXY(segment.StartPoint, m_tolerance * length);
                var endPointIO = polygon.PointInOnOutXY(segment.EndPoint, m_tolerance * length);
                // Either endpoint inside or on the polygon is enough; otherwise the segment must
                // cross one of the polygon's edges.
                if (startPointIO == CurveVector.InOutClassification.On || endPointIO == CurveVector.InOutClassification.On ||
                    startPointIO == CurveVector.InOutClassification.In || endPointIO == CurveVector.InOutClassification.In)
                {
                    return true;
                }
                foreach (var edge in polygon.Edges())
                {
                    if (IntersectXY(edge, segment))
                    {
                        return true;
                    }
                }
                return false;
            }

            private bool IntersectPolygonSegmentOutOfPlaneXY(Polygon polygon, DSegment3d segment)
            {
                // The test plane is z = 0 through the origin whatever the polygon's points; the
                // segment's crossing with it is then classified against the polygon in XY.
                DPlane3d polygonPlane = new DPlane3d(DPoint3d.Zero, DVector3d.UnitZ);
                if (DPlane3d.Intersect(polygonPlane, segment, out double fraction, out DPoint3d point))
                {
                    var pioo = polygon.PointInOnOutXY(point);
                    if (pioo == CurveVector.InOutClassification.On || pioo == CurveVector.InOutClassification.In)
                    {
                        return true;
                    }
                }
                return false;
            }

            private bool IntersectCollinear(DSegment3d segment1, DSegment3d segment2)
            {
                DRange3d range1 = DRange3d.FromPoints(segment1.StartPoint, segment1.EndPoint);
                DRange3d range2 = DRange3d.FromPoints(segment2.StartPoint, segment2.EndPoint);
                // Reached only for collinear segments, where overlapping bounding boxes mean the
                // segments share part of their line.
                return !DRange3d.FromIntersection(range1, range2).IsEmpty();
            }

            protected bool IntersectSegmentSegment(DSegment3d segment1, DSegment3d segment2)
            {
                // A frame needs a point of segment2 off segment1's line; if both endpoints lie on
                // it, the segments are collinear and handled below.
                if (OrthogonalAxis.TryFromThreePoints(segment1.StartPoint, segment1.EndPoint, segment2.StartPoint, out IAxis axis) ||
                    OrthogonalAxis.TryFromThreePoints(segment1.StartPoint, segment1.EndPoint, segment2.EndPoint, out axis))
                {
                    // Segment1 is taken as running along local x from the origin for its length;
                    // only segment2 is transformed.
                    DSegment3d segmentLocal1 = new DSegment3d(DPoint3d.Zero, DPoint3d.FromXY(segment1.Length, 0.0));
                    DSegment3d segmentLocal2 = new DSegment3d(axis.WorldToLocal(segment2.StartPoint), axis.WorldToLocal(segment2.EndPoint));
                    // The crossing point on segment2 must also lie in the frame plane.
                    if (DSegment3d.IntersectXY(segmentLocal1, segmentLocal2, out double localFraction1, out DPoint3d localPoint1, out double localFraction2, out DPoint3d localPoint2) &&
                        Math.Abs(localPoint2.Z) > m_tolerance * segment1.Length)
                    {
                        // Example: with segment1 10 long the limit is 1e-4, so a segment2 crossing
                        // 0.001 off the frame plane is not connected.
                        return false;
                    }
                    // Coplanar case: the same fraction margins as IntersectXY decide.
                    return IntersectXY(segmentLocal1, segmentLocal2);
                }
                else
                {
                    return IntersectCollinear(segment1, segment2);
                }
            }

            protected bool IntersectPolygonPolygon(Polygon polygon1, Polygon polygon2)
            {
                // Edges of each polygon are tested against the other, so a hit is found whichever
                // polygon supplies the edge.
                foreach (var edge in polygon2.Edges())
                {
                    if (IntersectPolygonSegment(polygon1, edge))
                    {
                        return true;
                    }
                }
                foreach (var edge in polygon1.Edges())
                {
                    if (IntersectPolygonSegment(polygon2, edge))
                    {
                        return true;
                    }
                }
                return false;
            }

            public Element(object source)
            {
                Source = source;
            }

            public virtual bool IsConnected(Element element)
            {
                // Range overlap only; subclasses call this as a cheap first filter before their
                // exact tests.
                return !DRange3d.FromIntersection(GetRange(), element.GetRange()).IsEmpty();
            }

            public object Source { get; private set; }
        }

        private class SegmentElement : Element
        {
            public SegmentElement(object source, DSegment3d segment, bool ignoreSameType) : base(source)
            {
                Segment = segment;
                m_ignoreSameType = ignoreSameType;
            }

            public override DRange3d GetRange()
            {
                return DRange3d.FromPoints(Segment.StartPoint, Segment.EndPoint);
            }

            public override bool IsConnected(Element element)
            {
                // Matching source runtime types return false before any geometry is tested, but
                // only when this element's flag is set; PolygonElement has no such check.
                if (m_ignoreSameType && Source.GetType() == element.Source.GetType())
                {
                    return false;
                }
                if (!base.IsConnected(element))
                {
                    return false;
                }
                if (element is SegmentElement)
                {
                    var segmnetElement = (SegmentElement)element;
                    return IntersectSegmentSegment(segmnetElement.Segment, Segment);
                }
                else if (element is PolygonElement)
                {
                    var polygonElement = (PolygonElement)element;
                    return IntersectPolygonSegment(polygonElement.Polygon, Segment);
                }
                // Element types other than segments and polygons never connect.
                return false;
            }

            public DSegment3d Segment { get; private set; }

            private readonly bool m_ignoreSameType;
        }

        private class PolygonElement : Element
        {
            public PolygonElement(object source, Polygon polygon) : base(source)
            {
                Polygon = polygon;
            }

            public override DRange3d GetRange()
            {
                return DRange3d.FromArray(Polygon.Points());
            }

            public override bool IsConnected(Element element)
            {
                if (!base.IsConnected(element))
                {
                    return false;
                }
                if (element is SegmentElement)
                {
                    var segmnetElement = (SegmentElement)element;
                    return IntersectPolygonSegment(Polygon, segmnetElement.Segment);
                }
                else if (element is PolygonElement)
                {
                    var polygonElement = (PolygonElement)element;
                    // IntersectPolygonPolygon checks edges both ways, so argument order does not
                    // change the result.
                    return IntersectPolygonPolygon(polygonElement.Polygon, Polygon);
                }
                return false;
            }

            public Polygon Polygon { get; private set; }
        }
    }
}
