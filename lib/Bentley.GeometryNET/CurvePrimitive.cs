/*
 * Stores one curve piece as a type tag plus the one field that type uses: a segment for Line, a
 * point list for LineString, an ellipse for Arc, or a child CurveVector for Region. CurveVector
 * drives the work. AppendStrokes turns pieces into polylines for loop points and Clipper paths,
 * AccumulateAreaIntegrals feeds the area and moment sums, and Leaves flattens nested Regions.
 * Calls on a Region recurse into the child vector's primitives, so nesting of any depth is walked.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.GeometryNET
{
    /// <summary>
    /// One piece of a curve: a line, a line string, an elliptic arc, or a child CurveVector (Region).
    /// </summary>
    public class CurvePrimitive
    {
        /// <summary>
        /// The factory methods create only Line, LineString, Arc and Region; for any other type the
        /// switches below add no points and no integrals.
        /// </summary>
        public enum CurvePrimitiveType
        {
            Invalid = 0,
            Line = 1,
            LineString = 2,
            Arc = 3,
            Bspline = 4,
            InterpolationCurve = 5,
            Spiral = 6,
            PointString = 7,
            ConicArc = 8,
            Point = 9,
            Region = 10,
            DgnCurveVector = 11,
        }

        private readonly CurvePrimitiveType m_type;
        private DSegment3d m_segment;
        private DEllipse3d m_arc;
        private List<DPoint3d> m_points;
        /// <summary>
        /// Set only for Region. CreateChildCurveVectorSwapFromSource always gives it a vector,
        /// which the Region cases below rely on when they read it without a null check.
        /// </summary>
        private CurveVector m_child;

        internal CurvePrimitive(CurvePrimitiveType type)
        {
            m_type = type;
        }

        internal CurvePrimitive(DSegment3d segment)
            : this(CurvePrimitiveType.Line)
        {
            m_segment = segment;
        }

        public static CurvePrimitive CreateLine(DSegment3d segment)
        {
            return new CurvePrimitive(segment);
        }

        public static CurvePrimitive CreateLineString(IEnumerable<DPoint3d> points)
        {
            // Copies the sequence into a new list, so later changes to the caller's collection do
            // not reach this primitive.
            return new CurvePrimitive(CurvePrimitiveType.LineString) { m_points = new List<DPoint3d>(points) };
        }

        public static CurvePrimitive CreateArc(DEllipse3d arc)
        {
            return new CurvePrimitive(CurvePrimitiveType.Arc) { m_arc = arc };
        }

        /// <summary>A primitive that takes over the contents of the source vector; the source is left empty.</summary>
        public static CurvePrimitive CreateChildCurveVectorSwapFromSource(CurveVector source)
        {
            if (source == null)
                return null;
            // The child keeps the source's boundary type, so an Outer loop stays Outer and a
            // ParityRegion keeps its parity handling.
            var child = CurveVector.Create(source.GetBoundaryType());
            // Swapping moves the primitive list by reference; afterwards the source holds the
            // empty list the new child started with.
            child.SwapContents(source);
            return new CurvePrimitive(CurvePrimitiveType.Region) { m_child = child };
        }

        public CurvePrimitiveType GetCurvePrimitiveType()
        {
            return m_type;
        }

        public bool TryGetLine(ref DSegment3d segment)
        {
            if (m_type != CurvePrimitiveType.Line)
                return false;
            segment = m_segment;
            return true;
        }

        /// <summary>Adds the points of a line string to the list.</summary>
        public bool TryGetLineString(IList<DPoint3d> points)
        {
            if (m_type != CurvePrimitiveType.LineString)
                return false;
            // Appends to whatever the list already holds; callers that want only these points must
            // pass an empty list.
            foreach (DPoint3d point in m_points)
                points.Add(point);
            return true;
        }

        public bool TryGetArc(ref DEllipse3d arc)
        {
            if (m_type != CurvePrimitiveType.Arc)
                return false;
            arc = m_arc;
            return true;
        }

        /// <summary>The child vector of a Region primitive, else null.</summary>
        public CurveVector GetChildCurveVector()
        {
            return m_child;
        }

        /// <summary>A deep copy, child vectors included. The flags are kept for callers; this copy has no references to resolve.</summary>
        public CurvePrimitive CloneDereferenced(bool allowExtrapolation, bool transferCoordinates)
        {
            // The point list and the child vector get new copies, the child cloned primitive by
            // primitive through CurveVector.Clone, so later edits to the copy's list or child do
            // not reach this primitive.
            var copy = new CurvePrimitive(m_type) { m_segment = m_segment, m_arc = m_arc };
            if (m_points != null)
                copy.m_points = new List<DPoint3d>(m_points);
            if (m_child != null)
                copy.m_child = m_child.Clone();
            return copy;
        }

        /// <summary>Appends the points of this curve as a polyline (arcs stroked), skipping a repeat of the last point.</summary>
        internal void AppendStrokes(List<DPoint3d> points)
        {
            // Each case feeds its points through AppendPoint, so where one piece ends on the next
            // piece's start the shared point is kept once.
            switch (m_type)
            {
                case CurvePrimitiveType.Line:
                    AppendPoint(points, m_segment.StartPoint);
                    AppendPoint(points, m_segment.EndPoint);
                    break;
                case CurvePrimitiveType.LineString:
                    foreach (DPoint3d point in m_points)
                        AppendPoint(points, point);
                    break;
                case CurvePrimitiveType.Arc:
                    // Fractions run from 0 to 1 inclusive, giving count chords from count + 1
                    // points. For example, a quarter turn of 1.5708 rad gives ceil(56.1) = 57
                    // chords.
                    int count = ArcStrokeCount(m_arc);
                    for (int i = 0; i <= count; i++)
                        AppendPoint(points, m_arc.PointAtFraction((double)i / count));
                    break;
                case CurvePrimitiveType.Region:
                    foreach (CurvePrimitive primitive in m_child.Primitives)
                        primitive.AppendStrokes(points);
                    break;
            }
        }

        /// <summary>Enough chords that each lies within 1e-4 of the radius from the arc.</summary>
        internal static int ArcStrokeCount(DEllipse3d arc)
        {
            // A chord over 0.028 rad lies at most r(1 - cos 0.014), about 9.8e-5 r, from the arc.
            const double maxStep = 0.028;
            // The floor of 2 keeps even a zero or tiny sweep at three points; a full turn of 6.283
            // rad gives ceil(224.4) = 225 chords.
            return Math.Max(2, (int)Math.Ceiling(Math.Abs(arc.SweepAngle.Radians) / maxStep));
        }

        private static void AppendPoint(List<DPoint3d> points, DPoint3d point)
        {
            // Skips a point equal to the last one kept, so primitives that share an end point do
            // not produce a zero-length edge.
            if (points.Count == 0 || points[points.Count - 1] != point)
                points.Add(point);
        }

        /// <summary>
        /// Adds the line integrals (Green's theorem, XY) of this curve, relative to origin, to sums:
        /// [area, integral x, integral y, integral x^2, integral xy, integral y^2].
        /// </summary>
        internal void AccumulateAreaIntegrals(DPoint3d origin, double[] sums)
        {
            // The sums are signed by direction: a clockwise loop gives a negative area, which
            // AreaIntegrals in CurveVector turns positive by the sign of the first entry.
            switch (m_type)
            {
                case CurvePrimitiveType.Line:
                    AccumulatePolyline(origin, new[] { m_segment.StartPoint, m_segment.EndPoint }, sums);
                    break;
                case CurvePrimitiveType.LineString:
                    AccumulatePolyline(origin, m_points, sums);
                    break;
                case CurvePrimitiveType.Arc:
                    double sweep = m_arc.SweepAngle.Radians;
                    // Splits the sweep into pieces of at most π/18 (10 degrees), each integrated
                    // with the Gauss rule. For example, a 1 rad sweep gives ceil(5.73) = 6 pieces
                    // of 1/6 rad.
                    int pieces = Math.Max(1, (int)Math.Ceiling(Math.Abs(sweep) / (Math.PI / 18.0)));
                    for (int i = 0; i < pieces; i++)
                    {
                        // Each Gauss node is used as a fraction of the piece and mapped to the
                        // angle a0 + h * node.
                        double a0 = m_arc.StartAngle.Radians + sweep * i / pieces, h = sweep / pieces;
                        for (int k = 0; k < Gauss.Nodes.Length; k++)
                        {
                            DVector3d d;
                            // The code uses d.Y times the piece width h as dy per unit of node
                            // fraction, so d must be the derivative of the point with respect to
                            // the angle.
                            DPoint3d p = m_arc.PointAtAngle(Angle.FromRadians(a0 + h * Gauss.Nodes[k]), out d);
                            AccumulateSample(p.X - origin.X, p.Y - origin.Y, d.Y * h * Gauss.Weights[k], sums);
                        }
                    }
                    break;
                case CurvePrimitiveType.Region:
                    foreach (CurvePrimitive primitive in m_child.Primitives)
                        primitive.AccumulateAreaIntegrals(origin, sums);
                    break;
            }
        }

        private static void AccumulatePolyline(DPoint3d origin, IList<DPoint3d> points, double[] sums)
        {
            // Only consecutive edges are integrated, with no closing edge from the last point back
            // to the first, so a loop gives its full area only when its points close.
            for (int i = 0; i + 1 < points.Count; i++)
            {
                DPoint3d a = points[i], b = points[i + 1];
                double dy = b.Y - a.Y;
                for (int k = 0; k < Gauss.Nodes.Length; k++)
                {
                    double t = Gauss.Nodes[k];
                    // Along the edge, x and y vary linearly with t and dy per unit t is constant,
                    // so dy times the weight is this node's share of the line integral.
                    AccumulateSample(a.X + t * (b.X - a.X) - origin.X, a.Y + t * dy - origin.Y, dy * Gauss.Weights[k], sums);
                }
            }
        }

        /// <summary>
        /// With Green's theorem the entries are area = ∮x dy, ∫x dA = ∮x²/2 dy, ∫y dA = ∮xy dy, ∫x²
        /// dA = ∮x³/3 dy, ∫xy dA = ∮x²y/2 dy and ∫y² dA = ∮xy² dy, which gives the factors below.
        /// </summary>
        private static void AccumulateSample(double x, double y, double dyWeight, double[] sums)
        {
            sums[0] += x * dyWeight;
            sums[1] += 0.5 * x * x * dyWeight;
            sums[2] += x * y * dyWeight;
            sums[3] += x * x * x / 3.0 * dyWeight;
            sums[4] += 0.5 * x * x * y * dyWeight;
            sums[5] += x * y * y * dyWeight;
        }

        internal IEnumerable<CurvePrimitive> Leaves()
        {
            // Recursion flattens Region nesting of any depth, yielding only the non-Region
            // primitives in their order.
            if (m_type == CurvePrimitiveType.Region)
                return m_child.Primitives.SelectMany(p => p.Leaves());
            return new[] { this };
        }
    }
}
