/*
 * Treats a sequence of curves joined end to start as one curve whose fraction runs over the summed
 * length. PiecewiseCurve maps a whole fraction to a member curve and a local fraction, maps back,
 * and does the closest-point and intersection searches across the members. The constructor copies
 * the array, and transforms, reversal and portions build new chains. The start and end points and
 * the tangents come from the first and last members. XML holds the members as nested elements in
 * chain order.
 */
using System.Collections.Generic;
using System.Text;
using System.Xml;
using Bentley.Structural.GeometryApi1;
using BGPoint3d = Bentley.GeometryNET.DPoint3d;
using BGTransform3d = Bentley.GeometryNET.DTransform3d;

namespace Bentley.Structural.Geometry
{
    /// <summary>
    /// A 2D curve made of curves joined end to start. This class is immutable.
    /// </summary>
    public class CurveChain2D : Curve2D<CurveChain2D>, ICurveChain2D
    {
        private readonly Curve2D[] m_curves;

        public CurveChain2D(Curve2D[] curves)
        {
            // A null or empty array is rejected, but a single curve is allowed. Clone copies the
            // array shallowly, so the members are shared with the caller while later edits to the
            // caller's array do not reach the chain.
            if (curves == null || curves.Length < 1)
                ExceptionHelper.ThrowArgumentInvalid("curves", "A curve chain needs at least 1 curve.");
            m_curves = (Curve2D[])curves.Clone();
        }

        public new static CurveChain2D New(XmlReader reader)
        {
            CheckAtElementType(reader, "CurveChain2D");
            reader.ReadStartElement();
            var curves = new List<Curve2D>();
            // Child elements are read until the closing tag. An empty element yields no curves,
            // which the constructor then rejects.
            while (reader.NodeType != XmlNodeType.EndElement)
                curves.Add((Curve2D)GeometryParser.ParseXml(reader));
            reader.ReadEndElement();
            return new CurveChain2D(curves.ToArray());
        }

        public int CurveCount { get { return m_curves.Length; } }

        public Curve2D Curve(int index)
        {
            return m_curves[index];
        }

        public override bool Equals(object other)
        {
            // Equality with zero tolerances defers to each member's Equals. Anything that is not a
            // CurveChain2D compares unequal.
            return this.Equals(other as CurveChain2D, 0, 0);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // The member hashes are combined in order, with unchecked arithmetic so that
                // overflow wraps instead of throwing.
                int hash = 13;
                foreach (var curve in m_curves)
                    hash = hash * 17 + curve.GetHashCode();
                return hash;
            }
        }

        public override bool Equals(Geometric other, double proportionalTolerance, double absoluteTolerance)
        {
            var chain = other as CurveChain2D;
            if (chain == null || chain.CurveCount != this.CurveCount)
                return false;
            for (var i = 0; i < m_curves.Length; i++)
            {
                // Members are compared pairwise by position. Two chains tracing the same path but
                // split into different pieces are therefore unequal.
                if (!m_curves[i].Equals(chain.m_curves[i], proportionalTolerance, absoluteTolerance))
                    return false;
            }
            return true;
        }

        public override string ToXml(int significantFigures)
        {
            var builder = new StringBuilder();
            builder.Append("<CurveChain2D>");
            foreach (var curve in m_curves)
                builder.Append(curve.ToXml(significantFigures));
            builder.Append("</CurveChain2D>");
            return builder.ToString();
        }

        public override BoundingBox2D BoundingBox()
        {
            // The constructor guarantees at least one member, so the loop always replaces the null
            // start value.
            BoundingBox2D box = null;
            foreach (var curve in m_curves)
            {
                var curveBox = curve.BoundingBox();
                box = box == null ? curveBox : box.UnionedWith(curveBox);
            }
            return box;
        }

        protected override Geometric2D InternalTransformed(BGTransform3d transform)
        {
            var curves = new Curve2D[m_curves.Length];
            for (var i = 0; i < curves.Length; i++)
                curves[i] = m_curves[i].Transformed(transform);
            return new CurveChain2D(curves);
        }

        protected override Bentley.GeometryNET.CurvePrimitive BuildCurvePrimitive()
        {
            return BGConverter.ToBGCurvePrimitive(this);
        }

        protected override Point2D BuildStartPoint()
        {
            return m_curves[0].StartPoint;
        }

        protected override Point2D BuildEndPoint()
        {
            return m_curves[m_curves.Length - 1].EndPoint;
        }

        public override Curve2DType CurveType { get { return Curve2DType.Chain; } }

        public override bool IsClosed(double proportionalTolerance, double absoluteTolerance)
        {
            return StartPoint.Equals(EndPoint, proportionalTolerance, absoluteTolerance);
        }

        public override double Length()
        {
            double length = 0.0;
            foreach (var curve in m_curves)
                length += curve.Length();
            return length;
        }

        protected override Curve2D InternalReversed()
        {
            var curves = new Curve2D[m_curves.Length];
            // The member order is reversed and each member is itself reversed, so the new chain
            // still joins end to start. For example, [A,B,C] becomes [C',B',A'].
            for (var i = 0; i < curves.Length; i++)
                curves[i] = m_curves[m_curves.Length - 1 - i].Reversed();
            return new CurveChain2D(curves);
        }

        /// <summary>
        /// The pieces of the curves between the two fractions; one piece is returned as is.
        /// </summary>
        protected override Curve2D InternalPortion(double startFraction, double endFraction)
        {
            // Swapped fractions give the forward portion, reversed.
            if (startFraction > endFraction)
                return InternalPortion(endFraction, startFraction).Reversed();
            var running = PiecewiseCurve.RunningLengths(m_curves);
            double startLocal, endLocal;
            var startIndex = PiecewiseCurve.Locate(m_curves, running, startFraction, out startLocal);
            var endIndex = PiecewiseCurve.Locate(m_curves, running, endFraction, out endLocal);
            // A portion within one member returns that member's own portion rather than a
            // one-curve chain. A fraction exactly on a joint is located in the earlier member at
            // local fraction 1.
            if (startIndex == endIndex)
                return m_curves[startIndex].Portion(startLocal, endLocal);
            // With members of lengths 2, 3 and 5 and fractions 0.1..0.6, the targets are 1 and 6.
            // Member 0 is cut at 0.5..1, member 1 is kept whole, and member 2 is cut at 0..0.2.
            var curves = new List<Curve2D> { m_curves[startIndex].Portion(startLocal, 1.0) };
            for (var i = startIndex + 1; i < endIndex; i++)
                curves.Add(m_curves[i]);
            curves.Add(m_curves[endIndex].Portion(0.0, endLocal));
            return new CurveChain2D(curves.ToArray());
        }

        internal override BGPoint3d InternalClosestPoint(BGPoint3d point, bool boundedAtStart, bool boundedAtEnd, out double fraction)
        {
            // Only the first member's start and the last member's end take the bound flags; inner
            // joints are always bounded. The fraction returned is of the whole chain.
            return PiecewiseCurve.ClosestPoint(m_curves, point, boundedAtStart, boundedAtEnd, out fraction);
        }

        /// <summary>
        /// The polylines of the curves joined, each joint point once.
        /// </summary>
        public override Polyline2D ToPolyline(double maxError)
        {
            var points = new List<Point2D>();
            foreach (var curve in m_curves)
            {
                var polyline = curve.ToPolyline(maxError);
                for (var i = 0; i < polyline.PointCount; i++)
                {
                    var point = polyline.Point(i);
                    // A point equal to the last point kept is skipped, so each joint shared by
                    // neighbouring members appears once.
                    if (points.Count == 0 || !points[points.Count - 1].Equals(point))
                        points.Add(point);
                }
            }
            // When everything collapses to one distinct point, it is doubled so that the polyline
            // gets two points.
            if (points.Count == 1)
                points.Add(points[0]);
            return new Polyline2D(points.ToArray(), PolylineCreationFlags.None);
        }

        public override List<Point2D> IntersectionPoints(LineSegment2D segment)
        {
            // Intersections at a joint of two members are reported once. The result is null when
            // no member is hit.
            return PiecewiseCurve.IntersectionPoints(m_curves, segment);
        }

        public override CurvePointDetails2D PointDetailsAtFraction(double fraction)
        {
            double local;
            var index = PiecewiseCurve.Locate(m_curves, PiecewiseCurve.RunningLengths(m_curves), fraction, out local);
            var details = m_curves[index].PointDetailsAtFraction(local);
            // The point and tangent come from the member, while the fraction and the curve are
            // replaced by the chain's own fraction and by this chain.
            return new CurvePointDetails2D(details.Point, fraction, details.UnitTangent, this);
        }

        public override Vector2D StartUnitTangent { get { return m_curves[0].StartUnitTangent; } }

        public override Vector2D EndUnitTangent { get { return m_curves[m_curves.Length - 1].EndUnitTangent; } }

        public override Point2D PointAtFraction(double fraction)
        {
            // Exact end fractions return the kept end points, like CachedPoint.
            if (fraction == 0.0)
                return StartPoint;
            if (fraction == 1.0)
                return EndPoint;
            double local;
            // A whole fraction outside 0..1 gives a local fraction outside 0..1, which is passed
            // on to the first or last member.
            var index = PiecewiseCurve.Locate(m_curves, PiecewiseCurve.RunningLengths(m_curves), fraction, out local);
            return m_curves[index].PointAtFraction(local);
        }

        ICurve2D ICurveChain2D.Curve(int index) { return Curve(index); }
    }
}
