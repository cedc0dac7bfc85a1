/*
 * Tests of MathEx tolerance comparisons, step rounding and table interpolation. Offsets are built
 * from MathEx.ZERO itself, so the checks hold for whatever tolerance it carries.
 */
using MathExtensions;
using Xunit;

namespace Foundation.Tests.MathExtensions
{
    public class MathExTests
    {
        [Fact]
        public void ComparisonsTreatDifferencesWithinZeroAsEqual()
        {
            // Half the tolerance falls inside the equality band; twice the tolerance falls outside
            // it.
            double inside = 1.0 + MathEx.ZERO / 2;
            double outside = 1.0 + MathEx.ZERO * 2;

            Assert.True(MathEx.IsEqual(inside, 1.0));
            Assert.False(inside.IsGreaterThan(1.0));
            Assert.True(inside.IsLessOrEqualThan(1.0));
            Assert.True(outside.IsGreaterThan(1.0));
            Assert.False(MathEx.IsLessOrEqualThan(outside, 1.0));
            Assert.True((-MathEx.ZERO / 2).IsZero());
            // An explicit tolerance of 0.001 replaces the default, so a difference of 0.0009
            // counts as equal.
            Assert.True(MathEx.IsEqual(100.0, 100.0009, 0.001));
        }

        [Fact]
        public void RoundSnapsToTheStepInTheGivenDirection()
        {
            Assert.Equal(18.0, MathEx.Round(ERoundingType.Upper, 17.3, 2.0), 9);
            // A value above a step by less than the tolerance is not pushed up to the next step
            // (20).
            Assert.Equal(18.0, MathEx.Round(ERoundingType.Upper, 18.0 + MathEx.ZERO / 10, 2.0), 9);
            // 126 lies between 125 and 130 and is nearer 125.
            Assert.Equal(125.0, MathEx.Round(ERoundingType.Closest, 126.0, 5.0), 9);
            // 2.9999999999 truncates to 3, so Trunc applies a tolerance, while 2.6 still truncates
            // to 2.
            Assert.Equal(3, MathEx.Trunc(2.9999999999));
            Assert.Equal(2, MathEx.Trunc(2.6));
        }

        [Fact]
        public void InterpolateInAMatrixReadsRowAndColumnHeadings()
        {
            // The first row holds the column headings and the first column holds the row headings;
            // the top-left cell is not a value.
            var table = new[,]
            {
                { 0.0, 0.1, 0.2 },
                { 1.0, 0.97, 0.95 },
                { 2.0, 0.91, 0.84 },
            };
            // Row 1.5 is halfway between rows 1 and 2 in column 0.2: (0.95 + 0.84) / 2 = 0.895.
            Assert.Equal(0.895, MathEx.InterpolateInAMatrix(table, 1.5, 0.2), 9);
            // Outside the headings the edge values hold.
            Assert.Equal(0.84, MathEx.InterpolateInAMatrix(table, 5.0, 0.9), 9);
            // 2.0 matches an abscissa exactly, so its ordinate 0.7 comes back unchanged.
            Assert.Equal(0.7, MathEx.InterpolationMultipleLine(2.0, new[] { 0.5, 1.0, 2.0, 3.0 }, new[] { 0.97, 0.91, 0.7, 0.51 }), 9);
        }
    }
}
