/*
 * Tests DXF export by recording drawing commands on a DXFDrawer, writing them to a temporary file
 * with DXFRendering and reading the file back. A DXF file alternates a group-code line with a
 * value line, so Export pairs the lines, Entities cuts the ENTITIES section into one list per
 * entity at each code 0, and Value picks the first value for a code. Each element follows Begin,
 * its parameters and vertices, then End. Settings such as layer, colour, font size, alignment and
 * the transform stack apply to the elements drawn after them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Bentley.LorneRia.DesktopControls.Drawing;
using Bentley.LorneRia.DesktopControls.Dxf;
using General.Core.Drawing;
using Xunit;

namespace Gui.Tests.DesktopControls
{
    /// <summary>
    /// 091's DXF export as the shell runs it: a drawing recorded through DXFDrawer and written by
    /// DXFRendering.ExportToDXF; the file is read back as group code / value pairs.
    /// </summary>
    public class DxfOutputTests
    {
        /// <summary>
        /// Layers given as inactive are left out of the export, and the temporary file is deleted
        /// in finally even if export or parsing throws.
        /// </summary>
        private static List<KeyValuePair<int, string>> Export(DXFDrawer drawer, params ILayer[] inactive)
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".dxf");
            try
            {
                new DXFRendering(drawer, inactive, false, false).ExportToDXF(file);
                string[] lines = File.ReadAllLines(file);
                var pairs = new List<KeyValuePair<int, string>>();
                // The i + 1 bound drops a trailing unpaired line. Both lines are trimmed because
                // group codes may be padded with spaces.
                for (int i = 0; i + 1 < lines.Length; i += 2)
                {
                    pairs.Add(new KeyValuePair<int, string>(int.Parse(lines[i].Trim()), lines[i + 1].Trim()));
                }
                return pairs;
            }
            finally
            {
                File.Delete(file);
            }
        }

        /// <summary>
        /// The entities of the ENTITIES section, each as its pairs (the first is its type).
        /// </summary>
        private static List<List<KeyValuePair<int, string>>> Entities(List<KeyValuePair<int, string>> pairs)
        {
            // The section name is the value of the code 2 pair that follows the section start.
            int start = pairs.FindIndex(p => p.Key == 2 && p.Value == "ENTITIES");
            var entities = new List<List<KeyValuePair<int, string>>>();
            foreach (var pair in pairs.Skip(start + 1).TakeWhile(p => p.Value != "ENDSEC"))
            {
                if (pair.Key == 0)
                {
                    entities.Add(new List<KeyValuePair<int, string>>());
                }
                entities.Last().Add(pair);
            }
            return entities;
        }

        private static string Value(List<KeyValuePair<int, string>> entity, int code)
        {
            // First throws if the entity lacks the code, which fails the test.
            return entity.First(p => p.Key == code).Value;
        }

        private static void Line(IDXFDrawer drawer, double x1, double y1, double x2, double y2)
        {
            drawer.Begin(Element.Lines);
            drawer.Vertex(x1, y1);
            drawer.Vertex(x2, y2);
            drawer.End();
        }

        /// <summary>
        /// The radius is set before the vertex that places the centre.
        /// </summary>
        private static void Circle(IDXFDrawer drawer, double x, double y, double radius)
        {
            drawer.Begin(Element.Circles);
            drawer.Radius(radius);
            drawer.Vertex(x, y);
            drawer.End();
        }

        [Fact]
        public void LineCircleAndTextAreWrittenAsEntitiesOnTheirLayer()
        {
            var drawer = new DXFDrawer();
            // Layer names are written upper-cased with a DEFAULT_ prefix: "Details" becomes
            // DEFAULT_DETAILS.
            drawer.Layer("Details");
            drawer.FontSize(2.5);
            Line(drawer, 0, 0, 10, 5);
            // Set after the line, so it affects only later elements. Pure red is written as colour
            // index 1 under code 62.
            drawer.Color(RGBAColor.FromRGBa(255, 0, 0, 255));
            Circle(drawer, 3, 4, 2.5);
            drawer.Begin(Element.Text);
            drawer.Text("Bolt M16");
            drawer.Vertex(1, 1);
            drawer.End();

            var pairs = Export(drawer);
            var entities = Entities(pairs);

            Assert.Equal(new[] { "LINE", "CIRCLE", "TEXT" }, entities.Select(e => e[0].Value));
            Assert.All(entities, e => Assert.Equal("DEFAULT_DETAILS", Value(e, 8)));
            var line = entities[0];
            // Codes 10 and 20 are the start X and Y, 11 and 21 the end X and Y; whole numbers are
            // written without decimals.
            Assert.Equal(new[] { "0", "0", "10", "5" }, new[] { Value(line, 10), Value(line, 20), Value(line, 11), Value(line, 21) });
            var circle = entities[1];
            Assert.Equal(new[] { "3", "4", "2.5", "1" }, new[] { Value(circle, 10), Value(circle, 20), Value(circle, 40), Value(circle, 62) });
            var text = entities[2];
            // Code 1 is the string, and code 40 its height, taken from FontSize(2.5).
            Assert.Equal(new[] { "Bolt M16", "1", "1", "2.5" }, new[] { Value(text, 1), Value(text, 10), Value(text, 20), Value(text, 40) });
            int layerTable = pairs.FindIndex(p => p.Key == 2 && p.Value == "LAYER");
            // The layer must also be declared in the LAYER table.
            Assert.Contains(pairs.Skip(layerTable), p => p.Key == 2 && p.Value == "DEFAULT_DETAILS");
            Assert.Equal("EOF", pairs.Last().Value);
        }

        [Fact]
        public void TransformationsMoveAndScaleTheDrawingUntilPopped()
        {
            var drawer = new DXFDrawer();
            drawer.PushMatrix();
            drawer.Translate(10, 20);
            drawer.Scale(2, 2);
            Circle(drawer, 1, 1, 3);
            drawer.PopMatrix();
            Circle(drawer, 1, 1, 3);

            var circles = Entities(Export(drawer));

            // Inside the pushed matrix, points are scaled and then translated: (1, 1) × 2 + (10,
            // 20) = (12, 22), and the radius becomes 3 × 2 = 6. After PopMatrix, the second circle
            // is written as drawn.
            Assert.Equal(new[] { "12", "22", "6" }, new[] { Value(circles[0], 10), Value(circles[0], 20), Value(circles[0], 40) });
            Assert.Equal(new[] { "1", "1", "3" }, new[] { Value(circles[1], 10), Value(circles[1], 20), Value(circles[1], 40) });
        }

        [Fact]
        public void InactiveLayersAreLeftOutOfTheFile()
        {
            var drawer = new DXFDrawer();
            drawer.Layer("Details");
            Line(drawer, 0, 0, 1, 1);
            drawer.Layer("Notes");
            Line(drawer, 2, 2, 3, 3);

            // Only the Notes layer is inactive, so its line and its layer-table entry are both
            // omitted.
            var pairs = Export(drawer, drawer.Layers.Where(layer => layer.Name == "Notes").ToArray());

            var entities = Entities(pairs);
            Assert.Single(entities);
            Assert.Equal("DEFAULT_DETAILS", Value(entities[0], 8));
            Assert.DoesNotContain(pairs, p => p.Key == 2 && p.Value == "DEFAULT_NOTES");
        }

        [Fact]
        public void ArcsKeepTheirAnglesAndALeaderEndsInAnArrowHead()
        {
            var drawer = new DXFDrawer();
            drawer.Begin(Element.Arcs);
            drawer.Radius(5);
            // Start and end angles of 30 and 120 are written under codes 50 and 51.
            // ArrowPosition.None adds no arrow to the arc.
            drawer.Angles(30, 120, ArrowPosition.None);
            drawer.Vertex(0, 0);
            drawer.End();
            drawer.ArrowHeadSize(1);
            drawer.Begin(Element.Arrow);
            drawer.Vertex(0, 0);
            drawer.Vertex(10, 0);
            drawer.End();

            var entities = Entities(Export(drawer));

            // The leader becomes a polyline for the shaft and a filled SOLID for the head, whose
            // first corner lies at x = 10, the leader's end.
            Assert.Equal(new[] { "ARC", "LWPOLYLINE", "SOLID" }, entities.Select(e => e[0].Value));
            Assert.Equal(new[] { "5", "30", "120" }, new[] { Value(entities[0], 40), Value(entities[0], 50), Value(entities[0], 51) });
            Assert.Equal("10", Value(entities[2], 10));
        }

        [Theory]
        [InlineData(VerticalTextAlignment.Baseline, "0")]
        [InlineData(VerticalTextAlignment.Bottom, "1")]
        [InlineData(VerticalTextAlignment.Center, "2")]
        [InlineData(VerticalTextAlignment.Top, "3")]
        public void TextKeepsItsVerticalAlignment(VerticalTextAlignment vertical, string code)
        {
            var drawer = new DXFDrawer();
            drawer.TextAlignment(HorizontalTextAlignment.Left, vertical);
            drawer.Begin(Element.Text);
            drawer.Text("Bolt M16");
            drawer.Vertex(1, 1);
            drawer.End();

            // Code 73 holds the vertical alignment: baseline 0, bottom 1, middle 2, top 3.
            Assert.Equal(code, Value(Entities(Export(drawer))[0], 73));
        }

        [Fact]
        public void AVertexOutsideACommandIsRefused()
        {
            var drawer = new DXFDrawer();

            // Assert.Throws needs the exact type, so a Vertex call before any Begin throws a plain
            // Exception.
            var error = Assert.Throws<Exception>(() => drawer.Vertex(0, 0));

            Assert.Equal("Missing a \"Begin\" command", error.Message);
        }
    }
}
