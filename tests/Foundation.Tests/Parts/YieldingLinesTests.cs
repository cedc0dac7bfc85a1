/*
 * Builds a closed 6 by 4 outline from four pinned corners and checks that the yield-line
 * calculation returns one area per side, each positive, adding up to the rectangle's 24 square
 * units.
 */
using System.Linq;
using Bentley.Structural.YieldingLines;
using Xunit;

namespace Foundation.Tests.Parts
{
    public class YieldingLinesTests
    {
        [Fact]
        public void RectangularPanelSplitsIntoOneAreaPerSideThatAddUpToThePanel()
        {
            var path = new YieldingLinesPath();
            path.AddPoint(0, 0, EBoundaryCondition.Pinned);
            path.AddPoint(6, 0, EBoundaryCondition.Pinned);
            path.AddPoint(6, 4, EBoundaryCondition.Pinned);
            path.AddPoint(0, 4, EBoundaryCondition.Pinned);

            IArea[] areas = path.Calculate(new Tolerances(1e-6, 1e-6, 1e-6));

            Assert.Equal(4, areas.Length);
            Assert.Equal(24.0, areas.Sum(a => a.Area), 6);
            Assert.All(areas, a => Assert.True(a.Area > 0));
        }
    }
}
