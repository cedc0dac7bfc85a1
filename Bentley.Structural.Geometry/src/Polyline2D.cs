/*
 * Immutable open or closed polyline of straight segments. The constructor copies the caller's
 * points into its own array, optionally appends the first point to close the shape, and gives the
 * start and end points to the base. Segment-based queries (portion, closest point, intersections,
 * point at fraction) build the LineSegment2D array once on first use and hand it to
 * PiecewiseCurve, which locates a fraction as a segment index plus a fraction within that segment.
 * Transform, reverse and portion create new polylines with PolylineCreationFlags.None, so no
 * closing point is added again.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using Bentley.Structural.GeometryApi1;
using BGPoint3d = Bentley.GeometryNET.DPoint3d;
using BGTransform3d = Bentley.GeometryNET.DTransform3d;

namespace Bentley.Structural.Geometry
{
    /// <summary>
    /// A 2D curve of straight segments through a list of points. This class is immutable.
    /// </summary>
    public class Polyline2D : Curve2D<Polyline2D>, IPolyline2D
    {
        /// <summary>
        /// The polyline's own copy of the points; only single elements are handed out, so callers
        /// cannot alter the shape.
        /// </summary>
        private readonly Point2D[] m_points;
        private LineSegment2D[] m_segments;

        /// <summary>
        /// With AddPointToClose the first point is appended when the last point differs from it.
        /// </summary>
        public Polyline2D(Point2D[] points, PolylineCreationFlags flags)
        {
            if (points == null || points.Length < 2)
                ExceptionHelper.ThrowArgumentInvalid("points", "A polyline needs at least 2 points.");
            // Closing compares the end points exactly through Equals(object). For example A, B, C
            // with AddPointToClose and C ≠ A gives A, B, C, A, while A, B, A is kept as given.
            var close = flags == PolylineCreationFlags.AddPointToClose && !points[0].Equals(points[points.Length - 1]);
            m_points = new Point2D[points.Length + (close ? 1 : 0)];
            // Array.Copy keeps the caller's array separate from m_points; the immutable Point2D
            // elements themselves are shared.
            Array.Copy(points, m_points, points.Length);
            if (close)
                m_points[points.Length] = points[0];
            this.SetCachedStartPoint(m_points[0]);
            this.SetCachedEndPoint(m_points[m_points.Length - 1]);
        }

        public Polyline2D(double[] x, double[] y, PolylineCreationFlags flags)
            : this(ToPoints(x, y), flags)
        {
        }

        private static Point2D[] ToPoints(double[] x, double[] y)
        {
            if (x.Length != y.Length)
                ExceptionHelper.ThrowArgumentInvalid("y", "x and y must have the same length.");
            var points = new Point2D[x.Length];
            for (var i = 0; i < x.Length; i++)
                points[i] = new Point2D(x[i], y[i]);
            return points;
        }

        public new static Polyline2D New(XmlReader reader)
        {
            CheckAtElementType(reader, "Polyline2D");
            reader.ReadStartElement();
            var points = new List<Point2D>();
            // Reads child elements until the closing Polyline2D tag; each Point2D.New consumes one
            // element, and fewer than two points fail in the constructor.
            while (reader.NodeType != XmlNodeType.EndElement)
                points.Add(Point2D.New(reader));
            reader.ReadEndElement();
            // None keeps the points exactly as stored, so ToXml and New round-trip without gaining
            // a closing point.
            return new Polyline2D(points.ToArray(), PolylineCreationFlags.None);
        }

        public int PointCount { get { return m_points.Length; } }

        public Point2D Point(int index)
        {
            return m_points[index];
        }

        /// <summary>
        /// One less than the point count, e.g. a closed triangle stored as four points has three
        /// segments.
        /// </summary>
        public int SegmentCount { get { return m_points.Length - 1; } }

        public LineSegment2D Segment(int index)
        {
            return Segments()[index];
        }

        private LineSegment2D[] Segments()
        {
            // Built into a local array and assigned once complete; later calls reuse the same
            // array.
            if (m_segments == null)
            {
                var segments = new LineSegment2D[m_points.Length - 1];
                for (var i = 0; i < segments.Length; i++)
                    segments[i] = new LineSegment2D(m_points[i], m_points[i + 1]);
                m_segments = segments;
            }
            return m_segments;
        }

        public override bool Equals(object other)
        {
            return this.Equals(other as Polyline2D, 0, 0);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 11;
                foreach (var point in m_points)
                    hash = hash * 17 + point.GetHashCode();
                return hash;
            }
        }

        public override bool Equals(Geometric other, double proportionalTolerance, double absoluteTolerance)
        {
            var polyline = other as Polyline2D;
            // Point counts must match first, so a polyline with an appended closing point never
            // equals the same shape without it.
            if (polyline == null || polyline.PointCount != this.PointCount)
                return false;
            for (var i = 0; i < m_points.Length; i++)
            {
                // Points are compared in order with the given tolerances, so a reversed copy is
                // not equal.
                if (!m_points[i].Equals(polyline.m_points[i], proportionalTolerance, absoluteTolerance))
                    return false;
            }
            return true;
        }

        public override string ToXml(int significantFigures)
        {
            var builder = new StringBuilder();
            builder.Append("<Polyline2D>");
            foreach (var point in m_points)
                builder.Append(point.ToXml(significantFigures));
            builder.Append("</Polyline2D>");
            return builder.ToString();
        }

        public override BoundingBox2D BoundingBox()
        {
            return new BoundingBox2D(this);
        }

        protected override Geometric2D InternalTransformed(BGTransform3d transform)
        {
            var points = new Point2D[m_points.Length];
            for (var i = 0; i < points.Length; i++)
                points[i] = m_points[i].Transformed(transform);
            // Each point is transformed on its own; None avoids appending a closing point even if
            // the transform makes the ends coincide.
            return new Polyline2D(points, PolylineCreationFlags.None);
        }

        protected override Bentley.GeometryNET.CurvePrimitive BuildCurvePrimitive()
        {
            return BGConverter.ToBGCurvePrimitive(this);
        }

        protected override Point2D BuildStartPoint()
        {
            return m_points[0];
        }

        protected override Point2D BuildEndPoint()
        {
            return m_points[m_points.Length - 1];
        }

        public override Curve2DType CurveType { get { return Curve2DType.Polyline; } }

        public override bool IsClosed(double proportionalTolerance, double absoluteTolerance)
        {
            // Needs more than two points, so a two-point polyline whose ends coincide is not
            // closed.
            return m_points.Length > 2 && StartPoint.Equals(EndPoint, proportionalTolerance, absoluteTolerance);
        }

        public override double Length()
        {
            double length = 0.0;
            // Sum of segment lengths, e.g. (0,0), (3,4), (3,10) gives 5 + 6 = 11.
            for (var i = 0; i < m_points.Length - 1; i++)
                length += m_points[i].Distance(m_points[i + 1]);
            return length;
        }

        protected override Curve2D InternalReversed()
        {
            var points = (Point2D[])m_points.Clone();
            Array.Reverse(points);
            return new Polyline2D(points, PolylineCreationFlags.None);
        }

        /// <summary>
        /// The points between the two fractions, with the vertices in between; a start fraction
        /// above the end fraction gives the reversed portion.
        /// </summary>
        protected override Curve2D InternalPortion(double startFraction, double endFraction)
        {
            if (startFraction > endFraction)
                return InternalPortion(endFraction, startFraction).Reversed();
            var pieces = (IList<Curve2D>)Segments();
            var running = PiecewiseCurve.RunningLengths(pieces);
            double startLocal, endLocal;
            // Each Locate result is used as a segment index plus the local fraction within that
            // segment.
            var startIndex = PiecewiseCurve.Locate(pieces, running, startFraction, out startLocal);
            var endIndex = PiecewiseCurve.Locate(pieces, running, endFraction, out endLocal);
            // With the start in segment 0 and the end in segment 2, the points are the start
            // point, vertices 1 and 2, then the end point; with both in one segment only start and
            // end remain.
            var points = new List<Point2D> { Segment(startIndex).PointAtFraction(startLocal) };
            for (var i = startIndex + 1; i <= endIndex; i++)
                points.Add(m_points[i]);
            var end = Segment(endIndex).PointAtFraction(endLocal);
            // The end is skipped when it equals the last vertex already added, such as the vertex
            // at the start of segment endIndex; a lone start point always gets the end added, so
            // the result has at least two points.
            if (points.Count == 1 || !points[points.Count - 1].Equals(end))
                points.Add(end);
            if (points.Count == 1)
                points.Add(end);
            return new Polyline2D(points.ToArray(), PolylineCreationFlags.None);
        }

        internal override BGPoint3d InternalClosestPoint(BGPoint3d point, bool boundedAtStart, bool boundedAtEnd, out double fraction)
        {
            return PiecewiseCurve.ClosestPoint(Segments(), point, boundedAtStart, boundedAtEnd, out fraction);
        }

        public override Polyline2D ToPolyline(double maxError)
        {
            // The polyline is already its own approximation, so maxError plays no part.
            return this;
        }

        public override List<Point2D> IntersectionPoints(LineSegment2D segment)
        {
            return PiecewiseCurve.IntersectionPoints(Segments(), segment);
        }

        public override CurvePointDetails2D PointDetailsAtFraction(double fraction)
        {
            double local;
            // The tangent is the unit vector of the containing segment, so at a vertex it follows
            // whichever segment Locate picks.
            var index = PiecewiseCurve.Locate(Segments(), PiecewiseCurve.RunningLengths(Segments()), fraction, out local);
            var segment = Segment(index);
            return new CurvePointDetails2D(segment.PointAtFraction(local), fraction, segment.UnitVector(), this);
        }

        public override Vector2D StartUnitTangent { get { return Segment(0).UnitVector(); } }

        public override Vector2D EndUnitTangent { get { return Segment(SegmentCount - 1).UnitVector(); } }

        public override Point2D PointAtFraction(double fraction)
        {
            // The exact ends skip Locate and return the stored end points.
            if (fraction == 0.0)
                return StartPoint;
            if (fraction == 1.0)
                return EndPoint;
            double local;
            var index = PiecewiseCurve.Locate(Segments(), PiecewiseCurve.RunningLengths(Segments()), fraction, out local);
            return Segment(index).PointAtFraction(local);
        }

        IPoint2D IPolyline2D.Point(int index) { return Point(index); }

        ILineSegment2D IPolyline2D.Segment(int index) { return Segment(index); }

        IPolyline2D IPolyline2D.Reversed() { return Reversed(); }
    }
}
