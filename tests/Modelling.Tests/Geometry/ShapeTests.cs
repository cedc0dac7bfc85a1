/*
 * Checks the geometry libraries on known figures: areas, centroids and containment of polygons
 * built through the Create factory or read from XML, XML round trips of a surface and an arc,
 * rejection of an unknown element, and union and subtraction both on DPoint3d lists and on
 * PerimeterSurface2D.
 */
using System;
using System.Collections.Generic;
using Bentley.GeometryNET;
using Bentley.Structural.Geometry;
using Bentley.Structural.GeometryApi1;
using Xunit;

namespace Modelling.Tests.Geometry
{
    public class ShapeTests
    {
        [Fact]
        public void LShapedPolygonMadeThroughTheApiHasItsAreaAndCentroid()
        {
            GeometryService.InstallForApi1();
            // An L made of a 4 x 1 bar and a 1 x 2 leg: area 4 + 2 = 6, centroid ((4 x 2 + 2 x
            // 0.5) / 6, (4 x 0.5 + 2 x 2) / 6) = (1.5, 1.0).
            IShape2D shape = Create.Polygon2D(Create.Point2D(0, 0), Create.Point2D(4, 0), Create.Point2D(4, 1),
                Create.Point2D(1, 1), Create.Point2D(1, 3), Create.Point2D(0, 3));

            IShapeProperties2D properties = shape.Properties();

            Assert.Equal(6.0, shape.Area(), 9);
            Assert.Equal(6.0, properties.Area, 9);
            Assert.Equal(1.5, properties.Centroid.X, 9);
            Assert.Equal(1.0, properties.Centroid.Y, 9);
            Assert.True(shape.Contains(Create.Point2D(0.5, 2.5)));
            // (2.5, 2.5) lies in the notch between the legs, inside the bounding box but outside
            // the L.
            Assert.False(shape.Contains(Create.Point2D(2.5, 2.5)));
        }

        [Fact]
        public void ShapeReadFromXmlHasItsHoleSubtracted()
        {
            // The second polyline, wound the other way, is the hole: 16 - 4 = 12 is left, and the
            // centroid stays at the shared centre, 2.
            const string xml =
                "<PerimeterSurface2D>" +
                "<Polyline2D><Point2D x=\"0\" y=\"0\"/><Point2D x=\"4\" y=\"0\"/><Point2D x=\"4\" y=\"4\"/><Point2D x=\"0\" y=\"4\"/><Point2D x=\"0\" y=\"0\"/></Polyline2D>" +
                "<Polyline2D><Point2D x=\"1\" y=\"1\"/><Point2D x=\"1\" y=\"3\"/><Point2D x=\"3\" y=\"3\"/><Point2D x=\"3\" y=\"1\"/><Point2D x=\"1\" y=\"1\"/></Polyline2D>" +
                "</PerimeterSurface2D>";

            var surface = (PerimeterSurface2D)GeometryParser.ParseXml(xml);

            Assert.Equal(1, surface.HoleCount);
            Assert.Equal(12.0, surface.Area(), 9);
            Assert.Equal(2.0, surface.Properties().Centroid.X, 9);
            Assert.False(surface.Contains(new Point2D(2, 2)));
            // Written with 16 digits and parsed back, the surface must equal itself within 1e-12.
            Assert.True(surface.Equals(GeometryParser.ParseXml(surface.ToXml(16)), 0, 1e-12));
        }

        [Fact]
        public void ArcWrittenToXmlReadsBack()
        {
            var arc = new EllipticalArc2D(1, 2, 3, 0, Math.PI / 2);

            Assert.True(arc.Equals(GeometryParser.ParseXml(arc.ToXml(16)), 0, 1e-12));
        }

        [Fact]
        public void UnknownXmlElementIsRejected()
        {
            // ThrowsAny accepts any exception type, so the test fixes only that parsing fails.
            Assert.ThrowsAny<Exception>(() => GeometryParser.ParseXml("<Triangle2D/>"));
        }

        [Fact]
        public void PolygonUnionAndSubtractionGiveTheExpectedAreas()
        {
            var a = new List<DPoint3d> { new DPoint3d(0, 0, 0), new DPoint3d(2, 0, 0), new DPoint3d(2, 2, 0), new DPoint3d(0, 2, 0) };
            var b = new List<DPoint3d> { new DPoint3d(1, 0, 0), new DPoint3d(3, 0, 0), new DPoint3d(3, 2, 0), new DPoint3d(1, 2, 0) };

            // Two 2 x 2 squares overlap in a 1 x 2 strip: the union is 4 + 4 - 2 = 6, and a minus
            // b leaves x 0..1, area 2. Abs keeps the checks independent of the result's winding.
            // (2.5, 1) lies only in b; (1.5, 1) lies in the overlap.
            var union = a.PerformUnionInXYPlane(b);
            var difference = a.PerformSubtractInXYPlane(b);

            Assert.Equal(6.0, Math.Abs(union.Area()), 6);
            Assert.Equal(2.0, Math.Abs(difference.Area()), 6);
            Assert.True(PolygonGeometry.IsPointWithinPolygon(new DPoint3d(2.5, 1, 0), union, 1e-6, true));
            Assert.False(PolygonGeometry.IsPointWithinPolygon(new DPoint3d(1.5, 1, 0), difference, 1e-6, true));
        }

        /// <summary>
        /// A point off the polygon's plane only by rounding is still judged by the polygon's outline.
        /// </summary>
        [Fact]
        public void PointBarelyOffThePlaneOutsideThePolygonIsNotWithin()
        {
            var square = new List<DPoint3d> { new DPoint3d(0, 0, 0), new DPoint3d(1, 0, 0), new DPoint3d(1, 1, 0), new DPoint3d(0, 1, 0) };

            // The z of 1e-9 is within the 1e-6 tolerance, so only x and y decide.
            Assert.False(PolygonGeometry.IsPointWithinPolygon(new DPoint3d(10, 10, 1e-9), square, 1e-6, true));
            Assert.True(PolygonGeometry.IsPointWithinPolygon(new DPoint3d(0.5, 0.5, 1e-9), square, 1e-6, true));
        }

        [Fact]
        public void SubtractingACoveringShapeLeavesNothing()
        {
            var small = PerimeterSurface2D.NewPolygon2D(new[] { 0.0, 1, 1, 0 }, new[] { 0.0, 0, 1, 1 });
            var large = PerimeterSurface2D.NewPolygon2D(new[] { -1.0, 2, 2, -1 }, new[] { -1.0, -1, 2, 2 });

            // small lies wholly inside large, so nothing is left and Subtract returns null; the
            // union is large alone, 3 x 3 = 9.
            Assert.Null(small.Subtract(large));
            Assert.Equal(9.0, small.Union(large).Area(), 9);
        }
    }
}
