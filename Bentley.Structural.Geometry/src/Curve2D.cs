/*
 * Defines the base for every 2D curve here: a subclass supplies the geometry primitive, the end
 * points, reversal, portions and the closest-point search, and the base builds the public queries
 * on top of them. The start point, the end point and the Bentley.GeometryNET primitive are built
 * on first read and stored with Interlocked.CompareExchange. If threads race, several may build a
 * value, but only the first one stored is kept and returned. Each bounded and unbounded
 * closest-point, fraction and distance query goes through InternalClosestPoint and differs only in
 * its two bound flags. IntersectionCurves finds overlaps by reducing both curves to straight
 * segments. The explicit ICurve2D members forward to the typed members of the same name.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Xml;
using Bentley.Structural.GeometryApi1;
using BGPoint3d = Bentley.GeometryNET.DPoint3d;

namespace Bentley.Structural.Geometry
{
    /// <summary>
    /// A 2D curve with a start and an end, parameterized by fraction 0..1 of its length. The
    /// end points and the Bentley.GeometryNET primitive are built on first use and kept.
    /// </summary>
    public abstract class Curve2D : Geometric2D<Curve2D>, ICurve2D
    {
        /// <summary>
        /// Each of the three cache fields is null until first set through its SetCached method. In
        /// this class, once a cache field holds a value it is never replaced.
        /// </summary>
        private Point2D m_cachedStartPoint;
        private Point2D m_cachedEndPoint;
        private Bentley.GeometryNET.CurvePrimitive m_cachedCurvePrimitive;

        protected Curve2D() { }

        // ***********************
        // **** To implement  ****
        // ***********************

        protected abstract Bentley.GeometryNET.CurvePrimitive BuildCurvePrimitive();
        /// <summary>
        /// BuildStartPoint is only called while no start point is kept. Under a race it can run
        /// more than once, and a result that loses the race is discarded.
        /// </summary>
        protected abstract Point2D BuildStartPoint();
        protected abstract Point2D BuildEndPoint();
        protected abstract Curve2D InternalReversed();
        protected abstract Curve2D InternalPortion(double startFraction, double endFraction);
        /// <summary>
        /// The closest point of this curve to point; an end that is not bounded extends the curve
        /// past it. The fraction may then lie outside 0..1.
        /// </summary>
        internal abstract BGPoint3d InternalClosestPoint(BGPoint3d point, bool boundedAtStart, bool boundedAtEnd, out double fraction);

        public abstract Curve2DType CurveType { get; }
        public abstract bool IsClosed(double proportionalTolerance, double absoluteTolerance);
        public abstract double Length();
        public abstract Polyline2D ToPolyline(double maxError);
        /// <summary>All intersection points with the segment, or null when there are none.</summary>
        public abstract List<Point2D> IntersectionPoints(LineSegment2D segment);
        public abstract CurvePointDetails2D PointDetailsAtFraction(double fraction);
        public abstract Vector2D StartUnitTangent { get; }
        public abstract Vector2D EndUnitTangent { get; }
        public abstract Point2D PointAtFraction(double fraction);

        // ******************
        // **** Parsing  ****
        // ******************

        public static Curve2D New(XmlReader reader)
        {
            // The cast throws InvalidCastException when the element parses to a geometric that is
            // not a curve.
            return (Curve2D)GeometryParser.ParseXml(reader);
        }

        // ****************
        // **** Caches ****
        // ****************

        public Point2D StartPoint
        {
            get
            {
                // The check and the set are not one atomic step, so two threads may both build a
                // start point. The getter returns the field rather than the built value, so every
                // caller sees the one instance that won.
                if (m_cachedStartPoint == null)
                    SetCachedStartPoint(BuildStartPoint());
                return m_cachedStartPoint;
            }
        }

        public Point2D EndPoint
        {
            get
            {
                if (m_cachedEndPoint == null)
                    SetCachedEndPoint(BuildEndPoint());
                return m_cachedEndPoint;
            }
        }

        protected void SetCachedStartPoint(Point2D point)
        {
            // The point is stored only while no start point is kept, so any later call has no
            // effect. A subclass that calls this early seeds the cache, and BuildStartPoint is
            // then never called.
            Interlocked.CompareExchange(ref m_cachedStartPoint, point, null);
        }

        protected void SetCachedEndPoint(Point2D point)
        {
            Interlocked.CompareExchange(ref m_cachedEndPoint, point, null);
        }

        public Bentley.GeometryNET.CurvePrimitive BGCurvePrimitive()
        {
            // This follows the same race rule as StartPoint: the primitive returned is the first
            // one stored, not necessarily the one this call built.
            if (m_cachedCurvePrimitive == null)
                SetCachedCurvePrimitive(BuildCurvePrimitive());
            return m_cachedCurvePrimitive;
        }

        internal void SetCachedCurvePrimitive(Bentley.GeometryNET.CurvePrimitive primitive)
        {
            Interlocked.CompareExchange(ref m_cachedCurvePrimitive, primitive, null);
        }

        /// <summary>
        /// The point at fraction: the kept end point at fraction 0 or 1, else a new point.
        /// </summary>
        protected internal Point2D CachedPoint(double fraction, BGPoint3d point)
        {
            // Only the exact values 0.0 and 1.0 reuse the kept end points, so an end point keeps
            // one identity. A fraction such as 0.9999999999 gets a new Point2D built from point.
            if (fraction == 0.0)
                return StartPoint;
            if (fraction == 1.0)
                return EndPoint;
            return new Point2D(point);
        }

        public override void BuildCaches()
        {
            // Reading all three caches fills them now, so later reads skip the build. The locals
            // exist only to trigger the getters.
            this.BGCurvePrimitive();
            var start = this.StartPoint;
            var end = this.EndPoint;
        }

        // *****************
        // **** Queries ****
        // *****************

        public Curve2D Reversed()
        {
            return InternalReversed();
        }

        public Curve2D Portion(double startFraction, double endFraction)
        {
            return InternalPortion(startFraction, endFraction);
        }

        /// <summary>
        /// Whether the curve (closed by the chord from its end to its start) runs counter-clockwise,
        /// i.e. encloses a positive signed area.
        /// </summary>
        public bool IsCcw()
        {
            var length = this.Length();
            // The polyline tolerance is 1e-4 of the length; for example, a length of 10 gives a
            // maximum error of 0.001. A zero length falls back to 1.0 so that the error passed is
            // never zero.
            var polyline = this.ToPolyline(length > 0.0 ? length * 1.0e-4 : 1.0);
            var count = polyline.PointCount;
            double twiceArea = 0.0;
            for (var i = 0; i < count; i++)
            {
                var p = polyline.Point(i);
                // The shoelace sum wraps the index modulo count, which closes the loop with the
                // chord from the last point to the first. For example, the square
                // (0,0),(1,0),(1,1),(0,1) gives the terms 0, 1, 1 and 0, so twiceArea is 2 and the
                // square counts as counter-clockwise.
                var q = polyline.Point((i + 1) % count);
                twiceArea += p.X * q.Y - q.X * p.Y;
            }
            // A polyline with zero area, such as a straight segment, returns false.
            return twiceArea > 0.0;
        }

        public Point2D ClosestPointBounded(Point2D point)
        {
            double fraction;
            // Both ends are bounded, so the result stays on the curve. The fraction is discarded
            // here.
            return new Point2D(InternalClosestPoint(point.ToDPoint3d(), true, true, out fraction));
        }

        public Point2D ClosestPointUnbounded(Point2D point)
        {
            double fraction;
            return new Point2D(InternalClosestPoint(point.ToDPoint3d(), false, false, out fraction));
        }

        public double FractionBounded(Point2D point)
        {
            double fraction;
            InternalClosestPoint(point.ToDPoint3d(), true, true, out fraction);
            return fraction;
        }

        public double FractionUnbounded(Point2D point)
        {
            double fraction;
            // With both ends unbounded, the fraction may fall below 0 or above 1 when the point
            // lies beyond an end.
            InternalClosestPoint(point.ToDPoint3d(), false, false, out fraction);
            return fraction;
        }

        public double DistanceBounded(Point2D point)
        {
            // The distance is measured to the returned closest point, so the unbounded version
            // measures to the curve's extension past its ends.
            return point.Distance(ClosestPointBounded(point));
        }

        public double DistanceUnbounded(Point2D point)
        {
            return point.Distance(ClosestPointUnbounded(point));
        }

        /// <summary>
        /// The pieces along which this curve and the other run together, as portions of this
        /// curve's straight pieces (arcs take no part); null when there are none.
        /// </summary>
        public List<Curve2D> IntersectionCurves(Curve2D other)
        {
            // The tolerance scales with the total length but never drops below
            // SmallMetricDistance. For example, lengths 3 and 5 give max(1e-10, 8e-9), which is
            // 8e-9.
            var tolerance = Math.Max(MathHelper.SmallMetricDistance, 1.0e-9 * (Length() + other.Length()));
            var result = new List<Curve2D>();
            foreach (var a in StraightPieces(this))
            {
                var length = a.Length();
                // A piece of this curve at or below the tolerance length is skipped, since it
                // cannot hold an overlap longer than the tolerance.
                if (length <= tolerance)
                    continue;
                foreach (var b in StraightPieces(other))
                {
                    // A piece of other counts only when both of its ends lie within the tolerance
                    // of the infinite line through a, which means the two pieces are collinear.
                    if (a.DistanceUnbounded(b.StartPoint) > tolerance || a.DistanceUnbounded(b.EndPoint) > tolerance)
                        continue;
                    var f0 = a.FractionUnbounded(b.StartPoint);
                    var f1 = a.FractionUnbounded(b.EndPoint);
                    // The two projected fractions are ordered and clipped to a's 0..1. For
                    // example, with a from (0,0) to (10,0) and b from (12,0) to (4,0), f0 is 1.2
                    // and f1 is 0.4, so the kept range is 0.4..1.0, which is (4,0) to (10,0).
                    var start = Math.Max(0.0, Math.Min(f0, f1));
                    var end = Math.Min(1.0, Math.Max(f0, f1));
                    // Disjoint pieces give end below start, and pieces touching at one point give
                    // zero, so neither is added. Each added portion runs in a's direction.
                    if ((end - start) * length > tolerance)
                        result.Add(a.Portion(start, end));
                }
            }
            return result.Count > 0 ? result : null;
        }

        private static IEnumerable<LineSegment2D> StraightPieces(Curve2D curve)
        {
            // A curve of any other type yields no pieces, so overlaps along it are not found; a
            // chain is searched through its members recursively.
            if (curve is LineSegment2D segment)
            {
                yield return segment;
            }
            else if (curve is Polyline2D polyline)
            {
                for (var i = 0; i < polyline.SegmentCount; i++)
                    yield return polyline.Segment(i);
            }
            else if (curve is CurveChain2D chain)
            {
                for (var i = 0; i < chain.CurveCount; i++)
                    foreach (var piece in StraightPieces(chain.Curve(i)))
                        yield return piece;
            }
        }

        // ***********************
        // **** ICurve2D impl ****
        // ***********************

        IPoint2D ICurve2D.StartPoint { get { return StartPoint; } }
        IPoint2D ICurve2D.EndPoint { get { return EndPoint; } }
        IVector2D ICurve2D.StartUnitTangent { get { return StartUnitTangent; } }
        IVector2D ICurve2D.EndUnitTangent { get { return EndUnitTangent; } }
        ICurve2D ICurve2D.Reversed() { return Reversed(); }
        ICurve2D ICurve2D.Portion(double startFraction, double endFraction) { return Portion(startFraction, endFraction); }
        IPolyline2D ICurve2D.ToPolyline(double maxError) { return ToPolyline(maxError); }
        /// <summary>
        /// The typed IntersectionPoints may return null, and that null is passed to the conversion
        /// as is.
        /// </summary>
        IList<IPoint2D> ICurve2D.IntersectionPoints(ILineSegment2D segment) { return SC.Cast1(IntersectionPoints(SC.Cast(segment))); }
        IList<ICurve2D> ICurve2D.IntersectionCurves(ICurve2D curve) { return SC.Cast1(IntersectionCurves(SC.Cast(curve))); }
        IPoint2D ICurve2D.PointAtFraction(double fraction) { return PointAtFraction(fraction); }
        ICurvePointDetails2D ICurve2D.PointDetailsAtFraction(double fraction) { return PointDetailsAtFraction(fraction); }
        IPoint2D ICurve2D.ClosestPointBounded(IPoint2D point) { return ClosestPointBounded(SC.Cast(point)); }
        IPoint2D ICurve2D.ClosestPointUnbounded(IPoint2D point) { return ClosestPointUnbounded(SC.Cast(point)); }
        double ICurve2D.FractionBounded(IPoint2D point) { return FractionBounded(SC.Cast(point)); }
        double ICurve2D.FractionUnbounded(IPoint2D point) { return FractionUnbounded(SC.Cast(point)); }
        double ICurve2D.DistanceBounded(IPoint2D point) { return DistanceBounded(SC.Cast(point)); }
        double ICurve2D.DistanceUnbounded(IPoint2D point) { return DistanceUnbounded(SC.Cast(point)); }
        ICurve2D ICurve2D.Translated(IVector2D distance) { return Translated(SC.Cast(distance)); }
        ICurve2D ICurve2D.RotatedAbout(IPoint2D center, double angle) { return RotatedAbout(SC.Cast(center), angle); }
        ICurve2D ICurve2D.Rotated(double angle) { return Rotated(angle); }
        ICurve2D ICurve2D.MirroredAboutYAxis() { return MirroredAboutYAxis(); }
        ICurve2D ICurve2D.Scaled(double scaleFactor) { return Scaled(scaleFactor); }
    }
}
