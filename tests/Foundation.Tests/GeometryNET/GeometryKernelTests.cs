/*
 * xUnit tests of the GeometryNET kernel on shapes whose answers can be worked by hand: projection
 * onto a plane and onto a segment, segment crossings and overlaps, transforms and mirrors, Boolean
 * area operations, area moments, and a polygon lying in space. Two helpers are shared by the
 * tests. Rectangle builds axis-aligned regions at z = 0. Area asserts that the centroid
 * computation succeeded and returns the area. Each expected number below follows from the
 * coordinates given.
 */
using System;
using System.Linq;
using Bentley.GeometryNET;
using Xunit;

namespace Foundation.Tests.GeometryNET
{
    public class GeometryKernelTests
    {
        /// <summary>
        /// Vertices run (x0,y0), (x1,y0), (x1,y1), (x0,y1), which is counter-clockwise when x0 &lt;
        /// x1 and y0 &lt; y1. The first point is not repeated at the end.
        /// </summary>
        private static Polygon Rectangle(double x0, double y0, double x1, double y1)
        {
            return new Polygon(new[] { new DPoint3d(x0, y0, 0), new DPoint3d(x1, y0, 0), new DPoint3d(x1, y1, 0), new DPoint3d(x0, y1, 0) });
        }

        private static double Area(CurveVector region)
        {
            // Asserting success makes a failed area computation fail here, instead of passing on a
            // zero area.
            Assert.True(region.CentroidAreaXY(out DPoint3d _, out double area));
            return area;
        }

        [Fact]
        public void PointIsProjectedOnAPlaneAlongItsNormal()
        {
            var plane = new DPlane3d(new DPoint3d(0, 0, 2), new DVector3d(0, 0, 5));
            var point = new DPoint3d(3, 4, 7);

            // The ray starts at the point and runs along the normal. The point is 5 above the
            // plane (z 7 against 2), and the normal is 5 long, so the foot (3,4,2) lies one normal
            // length backwards: fraction -1.
            Assert.True(DPlane3d.Intersect(plane, new DRay3d(point, plane.Normal), out double fraction, out DPoint3d foot));
            Assert.Equal(new DPoint3d(3, 4, 2), foot);
            Assert.Equal(-1.0, fraction, 12);
            // The segment lies in z = 0, parallel to the plane z = 2, so there is no intersection.
            Assert.False(DPlane3d.Intersect(plane, new DSegment3d(0, 0, 0, 1, 1, 0), out _, out _));
        }

        [Fact]
        public void PointIsProjectedOnASegmentAndClampedWhenBounded()
        {
            var segment = new DSegment3d(0, 0, 10, 0);

            // (2.5,3) projects to x = 2.5 on a segment 10 long, giving 0.25; the y offset plays no
            // part.
            Assert.Equal(0.25, segment.FractionAtPoint(new DPoint3d(2.5, 3, 0)), 12);
            // With false the segment acts as an unbounded line, so x = 15 gives fraction 1.5. With
            // true the fraction is clamped to 1.0, at the end point (10,0).
            segment.ClosestFractionAndPointXY(new DPoint3d(15, 2, 0), false, out double free, out DPoint3d freePoint);
            segment.ClosestFractionAndPointXY(new DPoint3d(15, 2, 0), true, out double bounded, out DPoint3d boundedPoint);
            Assert.Equal(1.5, free, 12);
            Assert.Equal(new DPoint3d(15, 0, 0), freePoint);
            Assert.Equal(1.0, bounded, 12);
            Assert.Equal(new DPoint3d(10, 0, 0), boundedPoint);
        }

        [Fact]
        public void TwoSegmentsIntersectCrossOverlapOrMiss()
        {
            var a = new DSegment3d(0, 0, 4, 4);
            var b = new DSegment3d(0, 4, 4, 0);

            // The two diagonals of the 4 by 4 square cross at (2,2), halfway along each.
            Assert.True(DSegment3d.IntersectXY(a, b, out double fa, out DPoint3d pa, out double fb, out _));
            Assert.Equal(0.5, fa, 12);
            Assert.Equal(0.5, fb, 12);
            Assert.Equal(new DPoint3d(2, 2, 0), pa);

            // The return value counts the result: 1 for a single crossing (its fraction is in
            // onA.Start), 2 for a collinear overlap, 0 for a miss.
            Assert.Equal(1, DSegment3d.IntersectOrOverlapXYBounded(a, b, 1e-9, out DSegment1d onA, out _));
            Assert.Equal(0.5, onA.Start, 12);
            // [0,4] and [2,6] on the x axis share x 2..4. That is fractions 0.5..1.0 on the first
            // segment and a start of 0.0 on the second.
            Assert.Equal(2, DSegment3d.IntersectOrOverlapXYBounded(new DSegment3d(0, 0, 4, 0), new DSegment3d(2, 0, 6, 0), 1e-9, out DSegment1d overlapA, out DSegment1d overlapB));
            Assert.Equal(0.5, overlapA.Start, 12);
            Assert.Equal(1.0, overlapA.End, 12);
            Assert.Equal(0.0, overlapB.Start, 12);
            // The line y = x meets x + y = 5 at (2.5,2.5), which lies outside the second segment
            // (x 5..9), so the bounded test reports 0.
            Assert.Equal(0, DSegment3d.IntersectOrOverlapXYBounded(a, new DSegment3d(5, 0, 9, -4), 1e-9, out _, out _));
            // (1,0)-(5,4) has slope 1 like a, so even the unbounded crossing test fails.
            Assert.False(DSegment3d.IntersectXY(a, new DSegment3d(1, 0, 5, 4), out _, out _, out _, out _));
        }

        [Fact]
        public void TransformComposedWithItsInverseGivesThePointBack()
        {
            var transform = DTransform3d.FromRotationAroundLine(new DPoint3d(1, 2, 3), new DVector3d(1, 1, 0), Angle.FromDegrees(37))
                            * DTransform3d.FromTranslation(new DVector3d(5, -1, 2));
            var point = new DPoint3d(-2, 7, 0.5);

            DPoint3d back = transform.MultiplyPseudoInverse(transform * point);
            Assert.True(back.IsWithinTolerance(point, 1e-12));

            // A mirror taking (0,0,0) to (2,0,0) reflects across the plane x = 1, so (0,5,1) goes
            // to (2,5,1). Two equal points define no plane, so the call returns false.
            Assert.True(DTransform3d.TryMirrorPointToPoint(new DPoint3d(0, 0, 0), new DPoint3d(2, 0, 0), out DTransform3d mirror));
            Assert.True((mirror * new DPoint3d(0, 5, 1)).IsWithinTolerance(new DPoint3d(2, 5, 1), 1e-12));
            Assert.False(DTransform3d.TryMirrorPointToPoint(point, point, out _));
        }

        [Fact]
        public void OverlappingRectanglesUnionDifferenceAndIntersection()
        {
            // Each rectangle is 4 by 2 (area 8), and they share x 2..4, y 1..2 (area 2). Union is
            // 8 + 8 - 2 = 14, difference is 8 - 2 = 6, intersection is 2.
            CurveVector a = Rectangle(0, 0, 4, 2);
            CurveVector b = Rectangle(2, 1, 6, 3);

            Assert.Equal(14.0, Area(CurveVector.AreaUnion(a, b)), 9);
            Assert.Equal(6.0, Area(CurveVector.AreaDifference(a, b)), 9);
            CurveVector common = CurveVector.AreaIntersection(a, b);
            Assert.Equal(2.0, Area(common), 9);
            Assert.Equal(CurveVector.BoundaryType.Outer, common.GetBoundaryType());
            // Disjoint regions give null rather than an empty region.
            Assert.Null(CurveVector.AreaIntersection(a, Rectangle(10, 10, 11, 11)));
        }

        [Fact]
        public void HoleCutFromARegionGivesAParityRegionThatClassifiesPoints()
        {
            // A 10 by 10 square less a 2 by 2 hole keeps an outer and an inner loop, a parity
            // region of area 100 - 4 = 96.
            CurveVector frame = CurveVector.AreaDifference(Rectangle(0, 0, 10, 10), Rectangle(4, 4, 6, 6));

            Assert.Equal(CurveVector.BoundaryType.ParityRegion, frame.GetBoundaryType());
            Assert.Equal(96.0, Area(frame), 9);
            // (5,5) lies in the hole, (2,5) in the material, and (4,5) on the hole's left edge.
            Assert.Equal(CurveVector.InOutClassification.Out, frame.PointInOnOutXY(new DPoint3d(5, 5, 0)));
            Assert.Equal(CurveVector.InOutClassification.In, frame.PointInOnOutXY(new DPoint3d(2, 5, 0)));
            Assert.Equal(CurveVector.InOutClassification.On, frame.PointInOnOutXY(new DPoint3d(4, 5, 0)));

            // The cutter spans the strip's full height at x 4..6, leaving two 4 by 2 pieces, so
            // the result is a union region of area 16.
            CurveVector split = CurveVector.AreaDifference(Rectangle(0, 0, 10, 2), Rectangle(4, -1, 6, 3));
            Assert.True(split.IsUnionRegion);
            Assert.Equal(16.0, Area(split), 9);
        }

        [Fact]
        public void AreaMomentsOfARectangleAndOfACircle()
        {
            CurveVector rectangle = Rectangle(1, 0, 3, 3);
            Assert.True(rectangle.ComputeSecondMomentAreaProducts(out DMatrix4d m));
            // The matrix is read row by row. Here xx and xy are the first two entries, x and yy
            // are the 4th and 6th, y is the 8th, and area is the 16th.
            m.Get(out double xx, out double xy, out _, out double x, out _, out double yy, out _, out double y,
                  out _, out _, out _, out _, out _, out _, out _, out double area);
            Assert.Equal(6.0, area, 12);
            Assert.Equal(12.0, x, 12);      // area * centroid x (2)
            Assert.Equal(9.0, y, 12);       // area * centroid y (1.5)
            Assert.Equal(26.0, xx, 12);     // 3 * (27 - 1) / 3
            Assert.Equal(18.0, yy, 12);     // 2 * 27 / 3
            Assert.Equal(18.0, xy, 12);     // (9 - 1) / 2 * 9 / 2

            var circle = CurveVector.Create(CurveVector.BoundaryType.Outer);
            // A circle of radius 2 has area pi r^2 = 4 pi, and its centroid is the centre (5,5).
            circle.Add(CurvePrimitive.CreateArc(DEllipse3d.FromCenterRadiusXY(new DPoint3d(5, 5, 0), 2)));
            Assert.True(circle.CentroidAreaXY(out DPoint3d centroid, out double circleArea));
            Assert.Equal(4 * Math.PI, circleArea, 10);
            Assert.True(centroid.IsWithinTolerance(new DPoint3d(5, 5, 0), 1e-10));
        }

        [Fact]
        public void PolygonInSpaceGivesCentroidNormalAreaAndItsPlane()
        {
            // The fifth point repeats the first, yet Count and Edges are expected to be 4. The
            // rectangle lies in the plane x = 0 with y 0..4 and z 1..3, which gives area 8,
            // centroid (0,2,2) and a +x normal for this vertex order.
            var polygon = new Polygon(new[] { new DPoint3d(0, 0, 1), new DPoint3d(0, 4, 1), new DPoint3d(0, 4, 3), new DPoint3d(0, 0, 3), new DPoint3d(0, 0, 1) });

            Assert.Equal(4, polygon.Count);
            Assert.Equal(4, polygon.Edges().Count());
            Assert.True(polygon.CentroidNormalArea(out DPoint3d centroid, out DVector3d normal, out double area));
            Assert.Equal(8.0, area, 12);
            Assert.True(centroid.IsWithinTolerance(new DPoint3d(0, 2, 2), 1e-12));
            Assert.True(normal.IsWithinTolerance(new DVector3d(1, 0, 0), 1e-12));

            // Zero local z on both ends of the range shows that worldToLocal maps the polygon's
            // plane onto z = 0.
            Assert.True(polygon.IsPlanar(out _, out DTransform3d worldToLocal, out DRange3d localRange));
            Assert.Equal(0.0, localRange.Low.Z, 12);
            Assert.Equal(0.0, localRange.High.Z, 12);
            var bent = new Polygon(polygon);
            // (1,0,1) lies off the plane x = 0, so the extended polygon is no longer planar.
            bent.AddPoint(new DPoint3d(1, 0, 1));
            Assert.False(bent.IsPlanar(out _, out _, out _));

            // Once the polygon is moved into its local frame, query points must go through the
            // same worldToLocal before classification. (0,1,2) is inside, and (0,5,2) is beyond y
            // = 4.
            polygon.Transform(worldToLocal);
            Assert.True(polygon.IsInPlaneXY(1e-12));
            Assert.Equal(CurveVector.InOutClassification.In, polygon.PointInOnOutXY(worldToLocal * new DPoint3d(0, 1, 2)));
            Assert.Equal(CurveVector.InOutClassification.Out, polygon.PointInOnOutXY(worldToLocal * new DPoint3d(0, 5, 2)));
        }
    }
}
