/*
 * Tests of the xyz vector type, of Axis frames built by AxisBuilder, and of MathXYZ plane-polygon
 * and line helpers. Expected values are traced by hand from small coordinates.
 */
using System;
using MathExtensions;
using MathExtensions.XYZ;
using Xunit;

namespace Foundation.Tests.MathExtensions
{
    public class XyzTests
    {
        [Fact]
        public void CrossDotAndUnitary()
        {
            var a = new xyz(3, 0, 0);
            var b = new xyz(0, 4, 0);

            // (3,0,0) x (0,4,0) = (0,0,12).
            Assert.Equal(12 * xyz.UNITARY_Z, a.CrossBy(b));
            Assert.Equal(0.0, a.DotBy(b));
            Assert.Equal(1.0, new xyz(3, 4).Unitary().Length(), 12);
            // The zero vector's unit vector is zero rather than NaN.
            Assert.Equal(xyz.ZERO, xyz.ZERO.Unitary());
            // == compares within MathEx.ZERO, so a half-tolerance offset still counts as equal.
            Assert.True(new xyz(1, 1) == new xyz(1 + MathEx.ZERO / 2, 1));
        }

        [Fact]
        public void AxisTransformsToLocalAndBack()
        {
            Axis axis = AxisBuilder.Create(new xyz(1, 1), new xyz(1, 3), new xyz(0, 1));
            var p = new xyz(2, 5, 7);

            xyz local = axis.ToLocal(p);

            // Local x runs along global +y from (1,1). p minus the origin is (1,4,7), which gives
            // local x 4, local y -1, and z unchanged at 7.
            Assert.Equal(new xyz(4, -1, 7), local);
            Assert.Equal(p, axis.ToGlobal(local));
            // With false no origin is added, so local (0,1) maps to the local y direction alone,
            // (-1,0).
            Assert.Equal(new xyz(-1, 0), axis.ToGlobal(new xyz(0, 1), false));
            // Four equal numbers define no direction, so no axis is built.
            Assert.Null(AxisBuilder.Create(1, 1, 1, 1));
        }

        [Fact]
        public void PlanePolygonRules()
        {
            xyz[] square = { new xyz(0, 0), new xyz(2, 0), new xyz(2, 2), new xyz(0, 2) };

            // The 2 by 2 square has area 4 and centre (1,1). Reversing the vertex order flips the
            // signed area to -4.
            MathXYZ.GravityCenterAndAreaXY(square, out xyz center, out double area);
            Assert.Equal(4.0, area, 12);
            Assert.Equal(new xyz(1, 1), center);
            Assert.Equal(-4.0, MathXYZ.AreaXY(MathXYZ.Reverse(square)), 12);
            // 2.0005 lies 0.0005 past the right edge, within the 0.001 tolerance; 2.1 does not.
            Assert.True(MathXYZ.IsPointInPolygon(new xyz(2.0005, 1), square, 0.001));
            Assert.False(MathXYZ.IsPointInPolygon(new xyz(2.1, 1), square, 0.001));
            // The angle is in degrees: 90 turns the x unit vector into y.
            Assert.Equal(new xyz(0, 1), MathXYZ.RotateAboutZ(90, xyz.UNITARY_X));

            xyz[] right = { new xyz(2, 0), new xyz(4, 0), new xyz(4, 2), new xyz(2, 2) };
            // The squares share the edge x = 2, so the union covers 8. Abs ignores the orientation
            // of the result.
            Assert.True(MathXYZ.PolygonUnion(square, right, out xyz[] union));
            Assert.Equal(8.0, Math.Abs(MathXYZ.AreaXY(union)), 9);
        }

        [Fact]
        public void LinesMeetUnlessParallel()
        {
            // The vertical line x = 1 meets the x axis at (1,0). The horizontal line y = 1 is
            // parallel to it, so the call reports false.
            Assert.True(MathXYZ.CoplanarIntersection(new xyz(1, -1), new xyz(1, 3), xyz.ZERO, xyz.UNITARY_X, out xyz p));
            Assert.Equal(new xyz(1, 0), p);
            Assert.False(MathXYZ.CoplanarIntersection(new xyz(0, 1), new xyz(1, 1), xyz.ZERO, xyz.UNITARY_X, out _));

            xyz[] line = { new xyz(0, 0), new xyz(2, 0), new xyz(2, 2) };
            // The path goes +x then +y, and -0.5 moves it to the right of travel. The corner (2,0)
            // therefore moves to (2.5,-0.5). The array is updated in place.
            MathXYZ.OffsetXY(-0.5, ref line, 1e-9);
            Assert.Equal(new xyz(2.5, -0.5), line[1]);
        }
    }
}
