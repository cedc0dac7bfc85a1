/*
 * Tests of TorviRel section geometry and of modDrawingUnits conversions. Polygons are given as
 * flat x,y arrays or PointF outlines. MomentofInertia returns Ixx, Iyy and the area in that order.
 */
using System.Data;
using System.Drawing;
using TorviRel;
using Xunit;

namespace Foundation.Tests.Parts
{
    public class TorviRelTests
    {
        /// <summary>
        /// Flat x,y pairs (0,0), (4,0), (4,2), (0,2): a 4 by 2 rectangle.
        /// </summary>
        private static readonly double[] Rectangle = { 0, 0, 4, 0, 4, 2, 0, 2 };

        [Fact]
        public void RectangleAreaCentroidAndInertia()
        {
            var rel = new TorviRel.TorviRel();
            Assert.Equal(8.0, rel.calculateAreaOfPolygon(Rectangle), 9);
            // A 4 by 2 rectangle has area 8, with its centroid at the midpoint (2,1).
            Assert.Equal(new[] { 2.0, 1.0 }, rel.calculateCentroidOfPolygon(Rectangle));

            // 2 x 6 rectangle: A = 12, Ixx = b h^3 / 12 = 36, Iyy = h b^3 / 12 = 4 about the centroid.
            double[] props = TorviRel.TorviRel.MomentofInertia(new[] { new PointF(0, 0), new PointF(2, 0), new PointF(2, 6), new PointF(0, 6) });
            Assert.Equal(36.0, props[0], 3);
            Assert.Equal(4.0, props[1], 3);
            Assert.Equal(12.0, props[2], 3);
        }

        [Fact]
        public void InertiaOfAnOutlineAwayFromTheOrigin()
        {
            // The same 2 by 6 rectangle shifted by (1,1) gives the same values, so the moments are
            // taken about the centroid, not the origin.
            double[] props = TorviRel.TorviRel.MomentofInertia(new[] { new PointF(1, 1), new PointF(3, 1), new PointF(3, 7), new PointF(1, 7) });
            Assert.Equal(36.0, props[0], 3);
            Assert.Equal(4.0, props[1], 3);
            Assert.Equal(12.0, props[2], 3);
        }

        [Fact]
        public void PointInAConcavePolygonWithThreeCrossingsIsInside()
        {
            // A U shape: the ray from a point in the left arm crosses three edges.
            double[] shape = { 0, 0, 30, 0, 30, 30, 20, 30, 20, 10, 10, 10, 10, 30, 0, 30 };

            // 8 matches the number of x,y pairs in shape. (5,20) lies in the left arm, x 0..10,
            // above the notch floor at y = 10.
            Assert.True(new TorviRel.TorviRel().pointInPolygon25(8, shape, new double[] { 5, 20 }));
        }

        [Fact]
        public void DrawingUnitsConvertMillimetresToInchesOrKeepMetric()
        {
            // 1000 mm / 25.4 = 39.37 in. By default the result is a string with an inch mark; with
            // false it is the bare number.
            Assert.Equal("39.37\"", modDrawingUnits.ConvertToDrawingUnit(1000, modDrawingUnits.DrawingStyle.English, modDrawingUnits.ConvertValueType.Length));
            Assert.Equal(39.37, modDrawingUnits.ConvertToDrawingUnit(1000, modDrawingUnits.DrawingStyle.English, modDrawingUnits.ConvertValueType.Length, false));
            Assert.Equal(2.0, modDrawingUnits.ConvertToDrawingUnit(2.5, modDrawingUnits.DrawingStyle.Metric, modDrawingUnits.ConvertValueType.Dimensions));
        }

        [Fact]
        public void SplitCellConvertsTheMarkedPartWhenBothPartsAreEqual()
        {
            var table = new DataTable();
            table.Columns.Add("Size", typeof(string));
            table.Rows.Add("200/200");

            modDrawingUnits.ConvertDtToDrawingUnit(table, modDrawingUnits.DrawingStyle.English, new[] { "Size" },
                new[] { modDrawingUnits.ConvertValueType.Dimensions }, true, new[] { "/" }, new[] { new[] { -1, 1 } });

            // The cell splits on "/" into two equal parts, and only part 1 is converted: 200 mm /
            // 25.4 = 7.87 in.
            Assert.Equal("200/7.87\"", table.Rows[0]["Size"]);
        }
    }
}
