using MathExtensions.XYZ;
using SteelFrameConnectionElements.BasePlate;
using SteelFrameConnectionElements.Calculators;
using Xunit;

namespace ConnectionDesign.Tests.Elements
{
    /// <summary>
    /// Part 112's base plate anchor groups: four anchors 10 apart on a 40 by 40 pedestal, with an
    /// effective depth of 6 (breakout squares reach 9 from each anchor).
    /// </summary>
    public class AnchorGroupsTests
    {
        private static readonly xyz[] Anchors = { new xyz(-5, -5), new xyz(5, -5), new xyz(5, 5), new xyz(-5, 5) };
        private static readonly xyz[] Support = { new xyz(-20, -20), new xyz(20, -20), new xyz(20, 20), new xyz(-20, 20) };

        [Fact]
        public void FourAnchorsBreakOutTogether()
        {
            var groups = new TAnchorDesignGroups(2, Anchors, Support, 6.0, 12.0);
            groups.OnGetTensions = (TAnchorDesignGroups sender, int load, out double[] tensions) =>
                tensions = load == 0 ? new[] { 1.0, 1.0, 1.0, 1.0 } : new[] { 0.0, 0.0, 2.0, 2.0 };
            groups.OnGetShear = (TAnchorDesignGroups sender, int load, out double shear) => shear = load == 0 ? 3.0 : -3.0;

            groups.Calculate();

            TAnchorGroups breakout = groups.AnchorGroupsForTensileBreakout(0);
            Assert.Equal(1, breakout.Count);
            Assert.Equal(4, breakout[0].AnchorsCount);
            Assert.Equal(28.0 * 28.0, breakout[0].Area, 6);
            Assert.Equal(9.0, breakout[0].LimitingDistance, 9);
            // Only the two anchors in tension project their areas under the second load.
            TAnchorGroup upper = groups.AnchorGroupsForTensileBreakout(1)[0];
            Assert.Equal(2, upper.AnchorsCount);
            Assert.Equal(2, upper.Anchor(0));
            Assert.Equal(28.0 * 18.0, upper.Area, 6);
            // Splitting reaches 18 from each anchor: the area is cut to the pedestal.
            TAnchorGroup splitting = groups.AnchorGroupsForSplitting(0)[0];
            Assert.Equal(40.0 * 40.0, splitting.Area, 6);
            Assert.Equal(46.0, splitting.LengthOnX, 6);
            // Anchors 15 from the edges are far from side-face blowout.
            Assert.Equal(0, groups.AnchorGroupsForSideFaceBlowout(0).Count);
        }

        [Fact]
        public void ShearBreaksOutTowardTheEdgeItPushesTo()
        {
            var groups = new TAnchorDesignGroups(2, Anchors, Support, 6.0, 12.0);
            groups.OnGetShear = (TAnchorDesignGroups sender, int load, out double shear) => shear = load == 0 ? 3.0 : -3.0;
            groups.Calculate();

            TAnchorGroup positive = groups.AnchorGroupsForShearBreakout(0)[0];
            TAnchorGroup negative = groups.AnchorGroupsForShearBreakout(1)[0];

            // The front row is 15 from the edge: 1.5 times that, limited by the pedestal's depth.
            Assert.Equal(new[] { 1, 2 }, new[] { positive.Anchor(0), positive.Anchor(1) });
            Assert.Equal(new[] { 0, 3 }, new[] { negative.Anchor(0), negative.Anchor(1) });
            Assert.Equal(12.0, positive.LimitingDistance, 9);
            Assert.Equal(10.0 + 2 * 22.5, positive.LengthOnY, 6);
            Assert.Equal(15.0 * 40.0, positive.Area, 6);
            Assert.True(positive.AnchorBelongsToGroup(new xyz(10, 0)));
            Assert.False(positive.AnchorBelongsToGroup(new xyz(0, 0)));
        }

        [Fact]
        public void AnchorsNearAnEdgeBlowOutSideways()
        {
            var anchors = new[] { new xyz(-5, 19), new xyz(5, 19), new xyz(0, 0) };
            var groups = new TAnchorDesignGroups(1, anchors, Support, 10.0, 12.0);
            groups.Calculate();

            // Edge distance 1 < 0.4 * 10: each edge anchor projects a square reaching 3; 10 apart,
            // they stay two groups.
            TAnchorGroups blowout = groups.AnchorGroupsForSideFaceBlowout(0);
            Assert.Equal(2, blowout.Count);
            Assert.Equal(1.0, blowout[0].LimitingDistance, 9);
            Assert.Equal(6.0 * 4.0, blowout[0].Area, 6);
        }

        /// <summary>
        /// A plate's bend line from 0 to 4, joined with a collinear one from -2 to 1, covers -2 to 4.
        /// </summary>
        [Fact]
        public void JoinedBendLineCoversBothLines()
        {
            var line = new BendLine(new xyz(0, 0), new xyz(4, 0), 1.0);

            Assert.True(line.Join(new BendLine(new xyz(-2, 0), new xyz(1, 0), 1.0)));

            Assert.Equal(-2.0, line.P1.x, 9);
            Assert.Equal(4.0, line.P2.x, 9);
        }
    }
}
