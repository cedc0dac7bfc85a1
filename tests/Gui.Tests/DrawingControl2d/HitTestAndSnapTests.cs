/*
 * Checks how the 2D drawing control maps window pixels onto items and grid points. The constructor
 * fills one drawing with a grid layer and a model layer and shows it at a fixed size. The tests
 * then hit-test pixels against the model layer, or let a grid guide snap a pixel through a
 * GuidedPointFinder. Window converts drawing coordinates into those pixels, so every expected
 * value follows from the fixed client size.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AltaRel.DrawingControl2d;
using Xunit;

namespace Gui.Tests.DrawingControl2d
{
    /// <summary>
    /// A 10 x 10 drawing (grid of 2-unit cells, secondary lines at 1) shown in a 220 x 220 control
    /// with 10-pixel margins: 20 pixels a unit, y up, drawing (x, y) at window (10 + 20x, 210 - 20y).
    /// </summary>
    public class HitTestAndSnapTests : IDisposable
    {
        private readonly AltaRel.DrawingControl2d.DrawingControl2d _control = new AltaRel.DrawingControl2d.DrawingControl2d();
        private readonly Drawing _drawing = new Drawing();
        /// <summary>
        /// Origin (0, 0), 2-unit cells and counts 0, 5, 0, 5 cover the 0..10 square;
        /// PrimaryToSecondaryRatio 2 adds the 1-unit lines that let snapping land on odd
        /// coordinates.
        /// </summary>
        private readonly OrthogonalGrid _grid = new OrthogonalGrid(new PointF(0, 0), 2f, 0, 5, 0, 5);
        private readonly Layer _model;

        public HitTestAndSnapTests()
        {
            _grid.PrimaryToSecondaryRatio = 2;
            _drawing.DrawingAxes = DrawingAxes.YUp;
            _drawing.Layers.Add("Grid", layer => _grid.Draw(layer));
            // Kept so hit tests search only this layer; grid lines can then never be the item
            // found.
            _model = _drawing.Layers.Add("Model", layer =>
            {
                layer.AddLine("beam", 0, new PointF(2, 6), new PointF(8, 6));
                layer.AddDot("node", 0, DotStyle.MediumRect, new PointF(2, 2));
            });
            // 220 pixels less two 10-pixel margins leave 200 pixels for 10 units, the 20 pixels a
            // unit that Window assumes.
            _control.ClientSize = new Size(220, 220);
            _control.Drawing = _drawing;
            _control.CreateControl();
        }

        public void Dispose()
        {
            _control.Dispose();
        }

        /// <summary>
        /// Rounds to whole pixels: Window(4.3, 3.8) is (10 + 86, 210 - 76) = (96, 134).
        /// </summary>
        private static Point Window(float x, float y)
        {
            return new Point((int)Math.Round(10 + 20 * x), (int)Math.Round(210 - 20 * y));
        }

        [Fact]
        public void ItemsAreHitWithinTwoPixelsAndTheSelectionIsReported()
        {
            // The beam lies on window row 210 - 20 * 6 = 90, so (110, 91) is one pixel off its
            // middle and hits, while (110, 85) is five pixels off and misses.
            ItemFoundAtPoint beam = _drawing.FindItemAtPoint(new Point(110, 91), new[] { _model });
            Assert.True(beam.FoundItem);
            Assert.Equal("beam", beam.Item);
            Assert.Equal(FoundItemDrawingState.UnSelected, beam.SelectionStateInDrawing);

            Assert.False(_drawing.FindItemAtPoint(new Point(110, 85), new[] { _model }).FoundItem);

            // The dot is 5 pixels across: hit 4 pixels off its centre (2.5 + 2 tolerance), not 6.
            _model.SelectItem("node", true);
            ItemFoundAtPoint node = _drawing.FindItemAtPoint(new Point(54, 170), new[] { _model });
            Assert.Equal("node", node.Item);
            Assert.Equal(FoundItemDrawingState.Selected, node.SelectionStateInDrawing);
            Assert.False(_drawing.FindItemAtPoint(new Point(56, 170), new[] { _model }).FoundItem);
        }

        [Fact]
        public void GridSnapsToTheNearestPrimaryOrSecondaryPointAndToItsEdgeFromOutside()
        {
            // (96, 134) is drawing (4.3, 3.8), nearest to (4, 4); the point (5, 3) exists only
            // through the 1-unit secondary lines.
            Assert.Equal(new PointF(4, 4), Snap(Window(4.3f, 3.8f)));
            Assert.Equal(new PointF(5, 3), Snap(Window(5.2f, 3.3f)));
            // Beyond the grid's right edge the cell collapses onto the edge line.
            Assert.Equal(new PointF(10, 5), Snap(new Point(218, Window(0, 4.8f).Y)));
        }

        [Fact]
        public void AGridGivenOneCountPerAxisReachesAsFarOnTheNegativeSide()
        {
            // Origin (5, 5), 1-unit cells, 5 lines each way: the same 0..10 square.
            GuidedPointFinder finder = new GuidedPointFinder(_drawing, Window(0.8f, 1.2f));
            // Window(0.8, 1.2) is (26, 186); with lines every unit starting at 5 - 5 = 0, the
            // nearest point is (1, 1).
            new OrthogonalGrid(new PointF(5, 5), 1f, 5, 5).MakeGuide().FindPoint(finder);
            Assert.Equal(new PointF(1, 1), finder.Result.Point);
        }

        private PointF Snap(Point window)
        {
            GuidedPointFinder finder = new GuidedPointFinder(_drawing, window);
            _grid.MakeGuide().FindPoint(finder);
            Assert.NotNull(finder.Result);
            return finder.Result.Point;
        }

        [Fact]
        public void AZoomedViewStaysOnTheWindowCentreWhenTheControlIsResized()
        {
            Drawing drawing = new Drawing();
            drawing.DrawingAxes = DrawingAxes.YUp;
            Layer model = drawing.Layers.Add("Model", layer => layer.AddLine("diagonal", 0, new PointF(0, 0), new PointF(10, 10)));
            using (KeyedControl control = new KeyedControl())
            {
                control.ClientSize = new Size(220, 220);
                control.Drawing = drawing;
                control.CreateControl();
                control.Press(Keys.Add);
                // The window centre moves from (110, 110) to (160, 160), the point checked below.
                control.ClientSize = new Size(320, 320);
                // The drawing's centre (5, 5), on the diagonal, is now at the new window's centre.
                Assert.Equal("diagonal", drawing.FindItemAtPoint(new Point(160, 160), new[] { model }).Item);
            }
        }

        /// <summary>
        /// Exposes the protected OnKeyDown so the test can send a key press without keyboard input.
        /// </summary>
        private sealed class KeyedControl : AltaRel.DrawingControl2d.DrawingControl2d
        {
            public void Press(Keys key)
            {
                OnKeyDown(new KeyEventArgs(key));
            }
        }
    }
}
