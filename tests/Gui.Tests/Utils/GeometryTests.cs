/*
 * Exercises the 3D geometry helpers on small shapes whose answers can be worked out by hand. The
 * shapes are a plane through three points at z = 1, a 4 by 3 rectangle at z = 2, a 3-4-5 line, and
 * 4 by 4 translation matrices applied to a row point.
 */
using Bentley.Staad.Utils.Geometry.Geom3D;
using Bentley.Staad.Utils.MathHelpers;
using Xunit;

namespace Gui.Tests.Utils
{
    public class GeometryTests
    {
        [Fact]
        public void PlaneTellsSideAndMembershipOfPoints()
        {
            // The three points span the horizontal plane z = 1, and in this order they give a
            // normal along +Z (K = 1).
            var plane = new Plane3D(new Point3D(0, 0, 1), new Point3D(1, 0, 1), new Point3D(0, 1, 1));

            // A point above the plane (z = 3) is on side 1 and one below (z = -3) is on side -1.
            // Any x and y at z = 1 lie on the plane, while z = 1.5 does not.
            Assert.Equal(1, plane.GetSideOfPlanePointLies(new Point3D(5, 5, 3)));
            Assert.Equal(-1, plane.GetSideOfPlanePointLies(new Point3D(5, 5, -3)));
            Assert.True(Plane3D.IsPointOnPlane(plane, new Point3D(7, -2, 1)));
            Assert.False(Plane3D.IsPointOnPlane(plane, new Point3D(7, -2, 1.5)));
            Assert.Equal(1.0, plane.Normal.K, 9);
        }

        [Fact]
        public void PolygonGivesNormalAreaAndCentroid()
        {
            var polygon = new Polygon3D();
            // The vertices run counterclockwise seen from +Z, which gives a +Z normal. The area is
            // 4 × 3 = 12 and the centroid is the rectangle's middle, (2, 1.5).
            polygon.AddVertex(new[] { new Point3D(0, 0, 2), new Point3D(4, 0, 2), new Point3D(4, 3, 2), new Point3D(0, 3, 2) });

            Assert.Equal(12.0, polygon.Area, 9);
            Assert.Equal(0.0, polygon.Normal.I, 9);
            Assert.Equal(1.0, polygon.Normal.K, 9);
            Assert.Equal(2.0, polygon.Centroid.X, 9);
            Assert.Equal(1.5, polygon.Centroid.Y, 9);
        }

        [Fact]
        public void LineGivesVectorFromStartToEnd()
        {
            var line = new Line3D(new Point3D(1, 2, 3), new Point3D(4, 6, 3));
            // The line runs from (1,2,3) to (4,6,3), giving the vector (3,4,0) with length 5. Its
            // unit direction is (0.6,0.8,0).
            var vector = new Vector3D(line);

            Assert.Equal(5.0, vector.Magnitude, 9);
            Assert.True(Vector3D.AreVectorsInSameDirection(vector, new Vector3D(0.6, 0.8, 0)));
        }

        [Fact]
        public void TranslationMatrixMovesRowPointAndBack()
        {
            // Row-vector form [x y z 1] * T, translation in the bottom row, as Transformation3D builds it.
            Matrix Translation(double dx, double dy, double dz)
            {
                var t = new Matrix(4, 4);
                // Starting from the identity and putting the offsets in row 3 makes [x y z 1]·T
                // add dx, dy and dz to x, y and z while keeping the trailing 1.
                t.FillDiagonal(1.0);
                t[3, 0] = dx;
                t[3, 1] = dy;
                t[3, 2] = dz;
                return t;
            }
            var point = new Matrix(1, 4);
            point[0, 0] = 1; point[0, 1] = 2; point[0, 2] = 3; point[0, 3] = 1;

            // (1,2,3) + (10,-5,2) = (11,-3,5), and the opposite translation takes it back to
            // (1,2,3).
            var moved = point * Translation(10, -5, 2);
            var back = moved * Translation(-10, 5, -2);

            Assert.Equal(new[] { 11.0, -3.0, 5.0 }, new[] { moved[0, 0], moved[0, 1], moved[0, 2] });
            Assert.Equal(new[] { 1.0, 2.0, 3.0 }, new[] { back[0, 0], back[0, 1], back[0, 2] });
            // A 2×3 matrix times a 2×3 matrix has mismatched inner sizes (3 against 2), so the
            // product throws ArgumentException.
            Assert.Throws<System.ArgumentException>(() => new Matrix(2, 3) * new Matrix(2, 3));
        }
    }
}
