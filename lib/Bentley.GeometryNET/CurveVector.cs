/*
 * Holds an ordered list of curve primitives with a boundary type. Everything area-related comes
 * from Areas, which splits the vector into areas, each an outer loop followed by its holes. Area
 * and moment sums come from Green's theorem over the primitives. Point classification, tolerances,
 * curve splitting, and the Clipper2 booleans and offset work on stroked loop points. Boolean and
 * offset results are rebuilt from a PolyTree64 into Outer loops, ParityRegions with Inner holes,
 * or a UnionRegion when there are several areas.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Clipper2Lib;

namespace Bentley.GeometryNET
{
    /// <summary>
    /// A list of curve primitives with a boundary type. Outer and Inner vectors are single closed loops;
    /// a ParityRegion holds Region primitives whose vectors are its loops (the first outer, the rest holes);
    /// a UnionRegion holds Region primitives whose vectors are separate areas. Area operations work in XY;
    /// the booleans and the offset are carried out by Clipper2 on the stroked loops.
    /// </summary>
    public class CurveVector
    {
        public enum BoundaryType
        {
            None = 0,
            Open = 1,
            Outer = 2,
            Inner = 3,
            ParityRegion = 4,
            UnionRegion = 5,
        }

        /// <summary>
        /// PointInOnOutXY gives Unknown only when the vector has no areas.
        /// </summary>
        public enum InOutClassification
        {
            Unknown = 0,
            In = 1,
            Out = 2,
            On = 3,
        }

        private BoundaryType m_boundaryType;
        /// <summary>
        /// Swapped or replaced wholesale by SwapContents and ConsolidateAdjacentPrimitives; an
        /// enumeration taken from Primitives before such a call still sees the old list.
        /// </summary>
        private List<CurvePrimitive> m_primitives = new List<CurvePrimitive>();

        protected CurveVector(BoundaryType boundaryType)
        {
            m_boundaryType = boundaryType;
        }

        public static CurveVector Create(BoundaryType boundaryType)
        {
            return new CurveVector(boundaryType);
        }

        public void Add(CurvePrimitive primitive)
        {
            m_primitives.Add(primitive);
        }

        public int Count
        {
            get { return m_primitives.Count; }
        }

        public CurvePrimitive GetAt(int index)
        {
            // GetAt and GetPrimitive index the same list, and an index out of range throws
            // ArgumentOutOfRangeException.
            return m_primitives[index];
        }

        public CurvePrimitive GetPrimitive(int index)
        {
            return m_primitives[index];
        }

        public BoundaryType GetBoundaryType()
        {
            return m_boundaryType;
        }

        public bool IsUnionRegion
        {
            get { return m_boundaryType == BoundaryType.UnionRegion; }
        }

        public bool IsParityRegion
        {
            get { return m_boundaryType == BoundaryType.ParityRegion; }
        }

        internal IEnumerable<CurvePrimitive> Primitives
        {
            get { return m_primitives; }
        }

        internal void SwapContents(CurveVector source)
        {
            // Exchanges list references only, so both vectors change at once and no primitive is
            // copied.
            var mine = m_primitives;
            m_primitives = source.m_primitives;
            source.m_primitives = mine;
        }

        internal CurveVector Clone()
        {
            // The clone keeps the boundary type and deep-copies every primitive, child vectors
            // included, so it shares no list with this vector.
            var copy = Create(m_boundaryType);
            foreach (CurvePrimitive primitive in m_primitives)
                copy.Add(primitive.CloneDereferenced(false, true));
            return copy;
        }

        #region areas and loops

        /// <summary>A loop of a region: its primitives and whether it bounds a hole.</summary>
        private sealed class Loop
        {
            internal IEnumerable<CurvePrimitive> Primitives;
            internal bool IsHole;

            /// <summary>
            /// Strokes the primitives into one list; a last point equal to the first is removed, so
            /// the closing edge is implied, as ClassifyInLoop and ToPaths expect.
            /// </summary>
            internal List<DPoint3d> Points()
            {
                var points = new List<DPoint3d>();
                foreach (CurvePrimitive primitive in Primitives)
                    primitive.AppendStrokes(points);
                if (points.Count > 1 && points[0] == points[points.Count - 1])
                    points.RemoveAt(points.Count - 1);
                return points;
            }
        }

        /// <summary>The areas of this vector, each an outer loop followed by its holes.</summary>
        private List<List<Loop>> Areas()
        {
            var areas = new List<List<Loop>>();
            switch (m_boundaryType)
            {
                case BoundaryType.UnionRegion:
                    // Each child vector adds its own areas recursively, so a nested parity region
                    // keeps its holes; a primitive without a child becomes a one-loop area.
                    foreach (CurvePrimitive primitive in m_primitives)
                    {
                        CurveVector child = primitive.GetChildCurveVector();
                        if (child != null)
                            areas.AddRange(child.Areas());
                        else
                            areas.Add(new List<Loop> { new Loop { Primitives = new[] { primitive } } });
                    }
                    break;
                case BoundaryType.ParityRegion:
                    var loops = new List<Loop>();
                    foreach (CurvePrimitive primitive in m_primitives)
                    {
                        CurveVector child = primitive.GetChildCurveVector();
                        // A child is a hole when it is Inner, or when it comes after the first
                        // loop and is not Outer. For example, children Outer, None, Inner give
                        // false, true, true. A primitive without a child is a hole unless it is
                        // the first loop.
                        bool hole = child != null
                            ? child.m_boundaryType == BoundaryType.Inner || (loops.Count > 0 && child.m_boundaryType != BoundaryType.Outer)
                            : loops.Count > 0;
                        // Only the child's own primitives form the loop, so a Region nested in
                        // that child is stroked into the same loop rather than split into areas.
                        loops.Add(new Loop { Primitives = child != null ? child.m_primitives : (IEnumerable<CurvePrimitive>)new[] { primitive }, IsHole = hole });
                    }
                    if (loops.Count > 0)
                        areas.Add(loops);
                    break;
                default:
                    // Open, Outer, Inner and None vectors count as one non-hole loop of all their
                    // primitives; an empty vector yields no area.
                    if (m_primitives.Count > 0)
                        areas.Add(new List<Loop> { new Loop { Primitives = m_primitives } });
                    break;
            }
            return areas;
        }

        /// <summary>[area, integral x, integral y, integral x^2, integral xy, integral y^2] about the origin.</summary>
        private double[] AreaIntegrals()
        {
            var total = new double[6];
            foreach (List<Loop> area in Areas())
            {
                foreach (Loop loop in area)
                {
                    List<DPoint3d> points = loop.Points();
                    if (points.Count == 0)
                        continue;
                    // Integrate about a point of the loop, then move the moments to the origin.
                    DPoint3d o = points[0];
                    var s = new double[6];
                    foreach (CurvePrimitive primitive in loop.Primitives)
                        primitive.AccumulateAreaIntegrals(o, s);
                    // The first factor makes each loop's area positive whatever its direction, and
                    // the second subtracts holes. For example, a 2 by 2 square traced clockwise
                    // gives s[0] = -4 and sign -1, adding +4, or -4 if it is a hole.
                    double sign = (s[0] < 0.0 ? -1.0 : 1.0) * (loop.IsHole ? -1.0 : 1.0);
                    double a = s[0], mx = s[1], my = s[2];
                    total[0] += sign * a;
                    // Moving from o to the origin uses x = x' + o.X, so ∫x dA = ∫x' dA + o.X A and
                    // ∫x² dA = ∫x'² dA + 2 o.X ∫x' dA + o.X² A. The other entries expand the same
                    // way.
                    total[1] += sign * (mx + o.X * a);
                    total[2] += sign * (my + o.Y * a);
                    total[3] += sign * (s[3] + 2.0 * o.X * mx + o.X * o.X * a);
                    total[4] += sign * (s[4] + o.X * my + o.Y * mx + o.X * o.Y * a);
                    total[5] += sign * (s[5] + 2.0 * o.Y * my + o.Y * o.Y * a);
                }
            }
            return total;
        }

        /// <summary>Centroid and area in XY; false when the area is zero.</summary>
        public bool CentroidAreaXY(out DPoint3d centroid, out double area)
        {
            // Holes and direction are already in the sums. For example, the square from (0,0) to
            // (2,2) gives area 4, ∫x = 4, ∫y = 4 and centroid (1,1).
            double[] s = AreaIntegrals();
            area = s[0];
            centroid = DPoint3d.Zero;
            // An exact zero test, so an empty vector returns false with a zero centroid, while a
            // tiny nonzero area from rounding is still divided by.
            if (area == 0.0)
                return false;
            centroid = new DPoint3d(s[1] / area, s[2] / area, 0.0);
            return true;
        }

        /// <summary>
        /// The area products [x y 0 1]^T [x y 0 1] integrated over the region (XY): (0,0) = integral x^2,
        /// (0,1) = integral xy, (1,1) = integral y^2, (0,3) = integral x, (1,3) = integral y, (3,3) = area.
        /// </summary>
        public bool ComputeSecondMomentAreaProducts(out DMatrix4d products)
        {
            double[] s = AreaIntegrals();
            // Only the x, y and w rows and columns are filled; row and column 2 stay as the new
            // DMatrix4d leaves them.
            products = new DMatrix4d
            {
                M00 = s[3], M01 = s[4], M03 = s[1],
                M10 = s[4], M11 = s[5], M13 = s[2],
                M30 = s[1], M31 = s[2], M33 = s[0],
            };
            // The matrix is filled in either case; the result only reports whether the net area is
            // nonzero.
            return s[0] != 0.0;
        }

        public InOutClassification PointInOnOutXY(DPoint3d point)
        {
            // Uses a tolerance scaled to the largest coordinate, from DefaultTolerance.
            return PointInOnOutXY(point, DefaultTolerance());
        }

        /// <summary>In, On (within tolerance of a boundary) or Out, in XY.</summary>
        public InOutClassification PointInOnOutXY(DPoint3d point, double tolerance)
        {
            List<List<Loop>> areas = Areas();
            // A vector with no loops cannot be classified, so it gives Unknown rather than Out.
            if (areas.Count == 0)
                return InOutClassification.Unknown;
            bool on = false;
            foreach (List<Loop> area in areas)
            {
                // Loops are re-stroked on every call; ClassifyInArea relies on the outer loop
                // coming first, as Areas builds it.
                InOutClassification c = ClassifyInArea(area.Select(l => l.Points()).ToList(), point, tolerance);
                // Being inside any area wins at once. On is returned only when no area contains
                // the point, so a point on one area's edge but inside another is In.
                if (c == InOutClassification.In)
                    return c;
                on |= c == InOutClassification.On;
            }
            return on ? InOutClassification.On : InOutClassification.Out;
        }

        private static InOutClassification ClassifyInArea(List<List<DPoint3d>> loops, DPoint3d point, double tolerance)
        {
            for (int i = 0; i < loops.Count; i++)
            {
                InOutClassification c = ClassifyInLoop(loops[i], point, tolerance);
                if (c == InOutClassification.On)
                    return c;
                bool inside = c == InOutClassification.In;
                // A point outside the outer loop, or inside any hole, is Out; only a point inside
                // the outer loop and outside every hole reaches In.
                if (i == 0 && !inside)
                    return InOutClassification.Out;
                if (i > 0 && inside)
                    return InOutClassification.Out;
            }
            return InOutClassification.In;
        }

        /// <summary>Classifies a point against one closed loop (the closing edge is implied).</summary>
        internal static InOutClassification ClassifyInLoop(IList<DPoint3d> loop, DPoint3d point, double tolerance)
        {
            int n = loop.Count;
            if (n == 0)
                return InOutClassification.Unknown;
            bool inside = false;
            for (int i = 0; i < n; i++)
            {
                // The modulo index adds the closing edge from the last point back to the first.
                DPoint3d a = loop[i], b = loop[(i + 1) % n];
                double fraction;
                DPoint3d close;
                new DSegment3d(a, b).ClosestFractionAndPointXY(point, true, out fraction, out close);
                // The distance test on each edge comes before its crossing test, so a point within
                // tolerance of any edge returns On at once.
                if (close.DistanceXY(point) <= tolerance)
                    return InOutClassification.On;
                // Even-odd ray cast toward +X. An edge counts only when its ends lie strictly on
                // opposite sides of the point's height under a half-open test, so a vertex at that
                // height is counted once. Horizontal edges never count, which keeps b.Y - a.Y
                // nonzero below.
                if ((a.Y > point.Y) != (b.Y > point.Y))
                {
                    // x is where the edge meets the horizontal line through the point. For
                    // example, edge (0,0)-(2,4) at height 1 gives x = 1 * 2 / 4 = 0.5, so a point
                    // left of 0.5 toggles inside.
                    double x = a.X + (point.Y - a.Y) * (b.X - a.X) / (b.Y - a.Y);
                    if (point.X < x)
                        inside = !inside;
                }
            }
            return inside ? InOutClassification.In : InOutClassification.Out;
        }

        private double DefaultTolerance()
        {
            double size = 0.0;
            foreach (List<Loop> area in Areas())
                foreach (Loop loop in area)
                    foreach (DPoint3d p in loop.Points())
                        size = Math.Max(size, Math.Max(Math.Abs(p.X), Math.Abs(p.Y)));
            // Relative to the largest absolute coordinate, with a floor of 1e-10 for small
            // geometry; coordinates up to 5000 give 5e-7.
            return 1.0e-10 * Math.Max(1.0, size);
        }

        #endregion

        #region booleans

        public static CurveVector AreaUnion(CurveVector regionA, CurveVector regionB)
        {
            return AreaBoolean(ClipType.Union, regionA, regionB);
        }

        public static CurveVector AreaIntersection(CurveVector regionA, CurveVector regionB)
        {
            return AreaBoolean(ClipType.Intersection, regionA, regionB);
        }

        public static CurveVector AreaDifference(CurveVector regionA, CurveVector regionB)
        {
            return AreaBoolean(ClipType.Difference, regionA, regionB);
        }

        /// <summary>The result region, or null when it is empty (or an operand is null).</summary>
        private static CurveVector AreaBoolean(ClipType clipType, CurveVector regionA, CurveVector regionB)
        {
            if (regionA == null || regionB == null)
                return null;
            // One scale for both operands, so their integer coordinates line up.
            double scale = ClipperScale(regionA, regionB, 0.0);
            var tree = new PolyTree64();
            // NonZero fill relies on ToPaths giving each area consistently oriented outer and hole
            // paths, so separate areas of one operand that overlap merge rather than cancel.
            Clipper.BooleanOp(clipType, regionA.ToPaths(scale), regionB.ToPaths(scale), tree, FillRule.NonZero);
            return FromPolyTree(tree, scale);
        }

        /// <summary>
        /// The region grown by distance (shrunk when negative). Turns up to joinRadians keep a sharp (mitred) corner;
        /// arcRadians is the largest turn one arc may take, and so bounds how the corners are stroked. Null when empty.
        /// </summary>
        public CurveVector AreaOffset(double distance, double arcRadians, double joinRadians)
        {
            // The offset distance enters the size, so the grown coordinates also stay within the
            // scaled range.
            double scale = ClipperScale(this, null, Math.Abs(distance));
            // At a turn of θ the mitre tip lies d / cos(θ/2) from the corner, so this limit keeps
            // turns up to joinRadians sharp and cuts off sharper ones. For example, π/2 gives
            // about 1.414. Values outside (0, π) fall back to 2.
            double miterLimit = joinRadians > 0.0 && joinRadians < Math.PI ? 1.0 / Math.Cos(0.5 * joinRadians) : 2.0;
            // EndType.Polygon offsets each path as a closed outline; the distance is scaled into
            // the same integer units as the points.
            Paths64 grown = Clipper.InflatePaths(ToPaths(scale), distance * scale, JoinType.Miter, EndType.Polygon, miterLimit, 0.0);
            var tree = new PolyTree64();
            var clipper = new Clipper64();
            clipper.AddSubject(grown);
            // The union merges loops that grew into each other and sorts the result into outer
            // loops and holes in the tree.
            clipper.Execute(ClipType.Union, FillRule.NonZero, tree);
            return FromPolyTree(tree, scale);
        }

        /// <summary>A factor that brings the coordinates between 1e13 and 1e14 in integer units.</summary>
        private static double ClipperScale(CurveVector a, CurveVector b, double extra)
        {
            double size = extra;
            foreach (CurveVector vector in new[] { a, b })
            {
                if (vector == null)
                    continue;
                foreach (List<Loop> area in vector.Areas())
                    foreach (Loop loop in area)
                        foreach (DPoint3d p in loop.Points())
                            size = Math.Max(size, Math.Max(Math.Abs(p.X), Math.Abs(p.Y)) + extra);
            }
            // A power of ten, so that decimal coordinates come back as they went in.
            return size == 0.0 ? 1.0 : Math.Pow(10.0, Math.Floor(Math.Log10(1.0e14 / size)));
        }

        /// <summary>The region as paths whose non zero winding covers exactly its area.</summary>
        private Paths64 ToPaths(double scale)
        {
            var all = new Paths64();
            foreach (List<Loop> area in Areas())
            {
                var loops = new Paths64();
                foreach (Loop loop in area)
                {
                    var path = new Path64();
                    foreach (DPoint3d p in loop.Points())
                        path.Add(new Point64(Math.Round(p.X * scale), Math.Round(p.Y * scale)));
                    // Loops with fewer than three points enclose no area and are left out.
                    if (path.Count >= 3)
                        loops.Add(path);
                }
                // EvenOdd within one area removes the holes from the outer loop whatever their
                // direction; the union's output then carries consistent outer and hole
                // orientation.
                all.AddRange(Clipper.Union(loops, FillRule.EvenOdd));
            }
            return all;
        }

        private static CurveVector FromPolyTree(PolyTree64 tree, double scale)
        {
            var areas = new List<CurveVector>();
            // Each top-level node is an outer loop; AddAreas walks its holes and the islands
            // inside them.
            for (int i = 0; i < tree.Count; i++)
                AddAreas(tree.Child(i), scale, areas);
            if (areas.Count == 0)
                return null;
            // A single area is returned as an Outer loop or a ParityRegion, without a union
            // wrapper.
            if (areas.Count == 1)
                return areas[0];
            var union = Create(BoundaryType.UnionRegion);
            foreach (CurveVector area in areas)
                union.Add(CurvePrimitive.CreateChildCurveVectorSwapFromSource(area));
            return union;
        }

        private static void AddAreas(PolyPath64 outer, double scale, List<CurveVector> areas)
        {
            CurveVector outerLoop = LoopFromPath(outer.Polygon, scale, BoundaryType.Outer);
            // An outer loop without holes becomes a plain Outer vector.
            if (outer.Count == 0)
            {
                areas.Add(outerLoop);
                return;
            }
            var parity = Create(BoundaryType.ParityRegion);
            parity.Add(CurvePrimitive.CreateChildCurveVectorSwapFromSource(outerLoop));
            for (int i = 0; i < outer.Count; i++)
            {
                PolyPath64 hole = outer.Child(i);
                parity.Add(CurvePrimitive.CreateChildCurveVectorSwapFromSource(LoopFromPath(hole.Polygon, scale, BoundaryType.Inner)));
                // Islands inside a hole become separate areas through recursion and are appended.
                // The parity region is then inserted at the front, before these islands and before
                // areas from earlier top-level nodes.
                for (int j = 0; j < hole.Count; j++)
                    AddAreas(hole.Child(j), scale, areas);
            }
            areas.Insert(0, parity);
        }

        private static CurveVector LoopFromPath(Path64 path, double scale, BoundaryType boundaryType)
        {
            // Dividing by the scale undoes ToPaths. Clipper paths are closed implicitly, so the
            // first point is repeated to close the line string.
            var points = path.Select(p => new DPoint3d(p.X / scale, p.Y / scale, 0.0)).ToList();
            if (points.Count > 0)
                points.Add(points[0]);
            var loop = Create(boundaryType);
            loop.Add(CurvePrimitive.CreateLineString(points));
            return loop;
        }

        #endregion

        /// <summary>
        /// Splits the curves of this (open) vector where they cross the boundary of the region, and appends each
        /// piece to inside, onBoundary or outside by where it lies (a null target drops those pieces).
        /// </summary>
        public void AppendSplitCurvesByRegion(CurveVector region, CurveVector inside, CurveVector onBoundary, CurveVector outside)
        {
            if (region == null)
                return;
            // The larger tolerance serves both the intersection test and the classification, so
            // both agree about what counts as on the boundary.
            double tolerance = Math.Max(region.DefaultTolerance(), DefaultTolerance());
            var edges = new List<DSegment3d>();
            foreach (List<Loop> area in region.Areas())
            {
                foreach (Loop loop in area)
                {
                    List<DPoint3d> points = loop.Points();
                    // The modulo index adds each loop's closing edge, since Points drops the
                    // repeated first point.
                    for (int i = 0; i < points.Count; i++)
                        edges.Add(new DSegment3d(points[i], points[(i + 1) % points.Count]));
                }
            }
            // Leaves flattens nested Regions and each leaf is stroked, so arcs become chords and
            // every output piece is a Line or LineString.
            foreach (CurvePrimitive primitive in m_primitives.SelectMany(p => p.Leaves()))
            {
                var points = new List<DPoint3d>();
                primitive.AppendStrokes(points);
                var piece = new List<DPoint3d>();
                InOutClassification pieceClass = InOutClassification.Unknown;
                for (int i = 0; i + 1 < points.Count; i++)
                {
                    var segment = new DSegment3d(points[i], points[i + 1]);
                    // Fractions along this chord where it meets a region edge, plus both ends; an
                    // overlap adds both its start and end fractions.
                    var cuts = new List<double> { 0.0, 1.0 };
                    foreach (DSegment3d edge in edges)
                    {
                        DSegment1d fa, fb;
                        if (DSegment3d.IntersectOrOverlapXYBounded(segment, edge, tolerance, out fa, out fb) > 0)
                        {
                            cuts.Add(fa.Start);
                            cuts.Add(fa.End);
                        }
                    }
                    // Distinct drops only exactly equal fractions; near duplicates are handled by
                    // the length test below.
                    cuts = cuts.Distinct().OrderBy(c => c).ToList();
                    for (int k = 0; k + 1 < cuts.Count; k++)
                    {
                        // Skips sub-spans no longer than the tolerance, so a cut that lands a hair
                        // from another makes no stub piece.
                        if ((cuts[k + 1] - cuts[k]) * segment.Length <= tolerance)
                            continue;
                        // Testing the midpoint of each sub-span is enough because its interior
                        // meets no region edge once the cuts are made.
                        InOutClassification c = region.PointInOnOutXY(segment.PointAtFraction(0.5 * (cuts[k] + cuts[k + 1])), tolerance);
                        // On a change of class the piece is emitted and the next one starts at its
                        // last point, so consecutive pieces share an end point.
                        if (c != pieceClass && piece.Count > 0)
                        {
                            AppendPiece(piece, pieceClass, inside, onBoundary, outside);
                            piece = new List<DPoint3d> { piece[piece.Count - 1] };
                        }
                        if (piece.Count == 0)
                            piece.Add(segment.PointAtFraction(cuts[k]));
                        piece.Add(segment.PointAtFraction(cuts[k + 1]));
                        pieceClass = c;
                    }
                }
                // The piece is local to each leaf, so a leaf's last piece is emitted here and
                // never joined to the next leaf.
                if (piece.Count > 1)
                    AppendPiece(piece, pieceClass, inside, onBoundary, outside);
            }
        }

        private static void AppendPiece(List<DPoint3d> piece, InOutClassification classification, CurveVector inside, CurveVector onBoundary, CurveVector outside)
        {
            CurveVector target = classification == InOutClassification.In ? inside
                : classification == InOutClassification.On ? onBoundary : outside;
            if (target == null || piece.Count < 2)
                return;
            target.Add(piece.Count == 2 ? CurvePrimitive.CreateLine(new DSegment3d(piece[0], piece[1])) : CurvePrimitive.CreateLineString(piece));
        }

        /// <summary>
        /// Joins runs of adjacent lines and line strings into one line string without collinear interior points
        /// (in this vector and its child vectors).
        /// </summary>
        public void ConsolidateAdjacentPrimitives()
        {
            var result = new List<CurvePrimitive>();
            // run holds the stroked points of the current stretch of Line and LineString
            // primitives, and runLength counts those primitives.
            List<DPoint3d> run = null;
            int runLength = 0;
            foreach (CurvePrimitive primitive in m_primitives)
            {
                CurvePrimitive.CurvePrimitiveType type = primitive.GetCurvePrimitiveType();
                if (type == CurvePrimitive.CurvePrimitiveType.Line || type == CurvePrimitive.CurvePrimitiveType.LineString)
                {
                    if (run == null)
                    {
                        run = new List<DPoint3d>();
                        runLength = 0;
                    }
                    primitive.AppendStrokes(run);
                    runLength++;
                    continue;
                }
                // Any other primitive ends the run, so lines on either side of an arc or Region
                // are not joined across it.
                FlushRun(result, ref run, runLength);
                CurveVector child = primitive.GetChildCurveVector();
                if (child != null)
                    child.ConsolidateAdjacentPrimitives();
                result.Add(primitive);
            }
            FlushRun(result, ref run, runLength);
            m_primitives = result;
        }

        private static void FlushRun(List<CurvePrimitive> result, ref List<DPoint3d> run, int runLength)
        {
            if (run == null)
                return;
            var points = new List<DPoint3d>();
            foreach (DPoint3d p in run)
            {
                if (points.Count >= 2)
                {
                    DVector3d u = points[points.Count - 1] - points[points.Count - 2], v = p - points[points.Count - 1];
                    // A middle point is dropped when the path is collinear there within a relative
                    // 1e-12 and keeps going forward; a point where it doubles back, with a dot
                    // product not above 0, is kept. For example, (0,0), (1,0), (2,0) becomes
                    // (0,0), (2,0).
                    if (u.CrossProductMagnitude(v) <= 1.0e-12 * u.Magnitude * v.Magnitude && u.DotProduct(v) > 0.0)
                        points.RemoveAt(points.Count - 1);
                }
                points.Add(p);
            }
            // A run of one primitive that ends with two points becomes a Line, even if it was a
            // LineString; runs of two or more stay LineStrings, so two collinear Lines become a
            // two-point LineString.
            result.Add(points.Count == 2 && runLength == 1
                ? CurvePrimitive.CreateLine(new DSegment3d(points[0], points[1]))
                : CurvePrimitive.CreateLineString(points));
            // Clearing through ref lets the next Line or LineString start a new run.
            run = null;
        }
    }
}
