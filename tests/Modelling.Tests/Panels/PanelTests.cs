/*
 * Checks how an enclosed zone made of nodes and segments is split into panels, and how a
 * PanelLoadGenerator divides a zone's area and a load among its boundary segments. The panel tests
 * add inner nodes and segments, and sometimes an opening, to a zone. They then call Discretize and
 * only after that FormPanels, and inspect the panels. The load tests pass the tributary areas from
 * CalculateTributaryAreas straight into TransferLoadtoMember for the same zone, and compare the
 * summed polygon areas and load contributions for each segment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.GeometryNET;
using Bentley.Structural.Geometry;
using Bentley.Structural.PanelCreator;
using Bentley.Structural.PanelLoadGenerator;
using Xunit;

namespace Modelling.Tests.Panels
{
    public class PanelTests
    {
        /// <summary>
        /// Builds an anticlockwise rectangle from the origin: S1 along the bottom, S2 up the right
        /// side, S3 along the top and S4 down the left.
        /// </summary>
        private static EnclosedZone RectangularZone(double width, double height)
        {
            var zone = new EnclosedZone("Z1", new List<Node>
            {
                new Node("N1", 0, 0, 0), new Node("N2", width, 0, 0), new Node("N3", width, height, 0), new Node("N4", 0, height, 0)
            });
            zone.AddSegment("S1", "N1", "N2");
            zone.AddSegment("S2", "N2", "N3");
            zone.AddSegment("S3", "N3", "N4");
            zone.AddSegment("S4", "N4", "N1");
            return zone;
        }

        /// <summary>
        /// The polygon's area comes from CentroidAreaXY on its CurveVector form and is made
        /// positive, so a clockwise polygon counts the same as an anticlockwise one.
        /// </summary>
        private static double Area(Polygon polygon)
        {
            DPoint3d centroid;
            double area;
            ((CurveVector)polygon).CentroidAreaXY(out centroid, out area);
            return Math.Abs(area);
        }

        [Fact]
        public void ZoneWithOneInternalSegmentFormsTwoPanels()
        {
            var zone = RectangularZone(6, 4);
            // N5 and N6 sit on the bottom and top edges at x = 3, so S5 cuts the 6 by 4 rectangle
            // into two 3 by 4 quadrilaterals, and N5 on the outline is expected to be a Boundary
            // node.
            zone.AddNode("N5", 3, 0, 0);
            zone.AddNode("N6", 3, 4, 0);
            zone.AddSegment("S5", "N5", "N6");

            Assert.True(zone.Discretize(0.001));
            zone.FormPanels();

            Assert.Equal(2, zone.Panels.Count);
            Assert.All(zone.Panels, panel => Assert.Equal(4, panel.Nodes.Count));
            Assert.Equal(NodeKind.Boundary, zone.GetNode("N5").NodeKind);
        }

        [Fact]
        public void OpeningOverTwoNeighbouringPanelsRemovesBoth()
        {
            var zone = RectangularZone(6, 4);
            zone.AddNode("N5", 2, 0, 0);
            zone.AddNode("N6", 2, 4, 0);
            zone.AddNode("N7", 4, 0, 0);
            zone.AddNode("N8", 4, 4, 0);
            zone.AddSegment("S5", "N5", "N6");
            zone.AddSegment("S6", "N7", "N8");
            // The opening outlines x = 2 to 6, which covers both panels right of S5, so only the
            // panel N1, N5, N6, N4 is left.
            zone.AddOpening("O1", new ZoneOpening(new List<string> { "N5", "N7", "N2", "N3", "N8", "N6" }));

            Assert.True(zone.Discretize(0.001));
            zone.FormPanels();

            Assert.Equal(new[] { "N1", "N4", "N5", "N6" }, zone.Panels.Single().Nodes.Select(n => n.Id).OrderBy(id => id));
        }

        [Fact]
        public void NodeOutsideTheZoneIsRejected()
        {
            var zone = RectangularZone(6, 4);

            // x = 7 lies past the zone's width of 6.
            Assert.ThrowsAny<Exception>(() => zone.AddNode("N9", 7, 1, 0));
        }

        [Fact]
        public void SquarePanelSendsAQuarterOfItsAreaAndLoadToEachMember()
        {
            var zone = RectangularZone(4, 4);
            var generator = new PanelLoadGenerator();

            // In a 4 by 4 square each of the four edges takes a quarter of 16, so 4.0 area, and
            // the expected load of 8.0 is 2.0 times that area.
            var areas = generator.CalculateTributaryAreas(zone);
            var loads = generator.TransferLoadtoMember(areas, zone, 2.0, 4);

            Assert.Equal(new[] { "S1", "S2", "S3", "S4" }, areas.Keys.OrderBy(k => k));
            foreach (var member in areas.Keys)
            {
                Assert.Equal(4.0, areas[member].Sum(Area), 6);
                Assert.Equal(8.0, loads[member].Sum(l => l.LoadContribution), 6);
            }
        }

        [Fact]
        public void OverhangPastTheEndOfAnEdgeShorterThanItsSegmentIsKept()
        {
            // L-shaped zone; S3 (6,2)-(2,2) is split at N8, and the part beside the re-entrant
            // corner at (2,2) reaches past that edge's end.
            var zone = new EnclosedZone("Z1", new List<Node>
            {
                new Node("N1", 0, 0, 0), new Node("N2", 6, 0, 0), new Node("N3", 6, 2, 0), new Node("N4", 2, 2, 0), new Node("N5", 2, 6, 0), new Node("N6", 0, 6, 0)
            });
            // i % 6 + 1 wraps round to 1 when i is 6, so S6 closes the outline from N6 back to N1.
            for (int i = 1; i <= 6; i++)
                zone.AddSegment("S" + i, "N" + i, "N" + (i % 6 + 1));
            zone.AddNode("N7", 4, 0, 0);
            zone.AddNode("N8", 4, 2, 0);
            // S7 at x = 4 crosses the wide arm of the L, so S3 is split at N8.
            zone.AddSegment("S7", "N7", "N8");
            var generator = new PanelLoadGenerator();

            var areas = generator.CalculateTributaryAreas(zone);
            var loads = generator.TransferLoadtoMember(areas, zone, 2.0, 4);

            Assert.Equal(3.0, areas["S3"].Sum(Area), 6);
            // The expected load of 6.0 is again 2.0 times the 3.0 tributary area.
            Assert.Equal(6.0, loads["S3"].Sum(l => l.LoadContribution), 6);
        }
    }
}
