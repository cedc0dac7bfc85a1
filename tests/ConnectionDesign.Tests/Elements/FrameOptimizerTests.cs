using ConnectionDesignFramework.Design;
using SteelConnectionElements.Optimization;
using SteelFrameConnectionElements.Optimization;
using Xunit;

namespace ConnectionDesign.Tests.Elements
{
    /// <summary>
    /// The frame designs' optimizer: a bolt-row search adds rows from the current count until the
    /// checks hold or the design's predicate stops it; a dimension search takes the first passing
    /// value from the minimum by the step.
    /// </summary>
    public class FrameOptimizerTests
    {
        [Fact]
        public void BoltRowsGrowUntilTheChecksHoldOrThePredicateStops()
        {
            int rows = 1;
            CapacityInfo info = new CapacityInfo();
            info.AddCheckInteger(() => new IntegerCheckConstrains(rows, 3, null));
            SteelFrameConnectionOptimizer optimizer = new SteelFrameConnectionOptimizer(1.0);

            optimizer.OptimizeNRowBolts(null, () => rows, value => rows = value, () => true, info);
            Assert.Equal(1, rows);
            optimizer.Run();
            Assert.Equal(3, rows);

            rows = 1;
            optimizer.OptimizeNRowBolts(null, () => rows, value => rows = value, () => rows < 2, info);
            optimizer.Run();
            Assert.Equal(2, rows);
        }

        [Fact]
        public void ADimensionTakesTheFirstPassingStep()
        {
            double length = 0;
            CapacityInfo info = new CapacityInfo();
            info.AddCheck(() => new SmallDimensionCheckConstrains(length, 460));
            SteelFrameConnectionOptimizer optimizer = new SteelFrameConnectionOptimizer(1.0);

            optimizer.OptimizeDimension(null, () => length, value => length = value, info, new DimensionInfo("N", 660, 400, 25));
            optimizer.Run();

            Assert.Equal(475, length);
        }
    }
}
