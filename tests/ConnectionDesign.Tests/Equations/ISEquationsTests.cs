using System;
using ConnectionDesignFramework.Design;
using ISConnectionDesign.IS800_07.Equations;
using Xunit;

namespace ConnectionDesign.Tests.Equations
{
    /// <summary>
    /// Part 105 (IS 800 connection equations) over the framework's equation log: the result is
    /// computed whether or not a report is being written, and while one is, the equation writes
    /// its symbols, values and clause.
    /// </summary>
    public class ISEquationsTests : IDisposable
    {
        public void Dispose()
        {
            EqEquation.Log = null;
        }

        [Fact]
        public void StiffenerAreaLogsItsLineWithItsClause()
        {
            EqEquation.Log = new EquationLog();

            double area = EqCompressionCrossSectionalStiffenerEffectiveArea.Calc(100, 15, 10, 8, 200);

            Assert.Equal(3300, area, 9);
            EquationLogEntry entry = Assert.Single(EqEquation.Log.Entries);
            Assert.Equal("Cl. 8.7.1.5", entry.Clause);
            Assert.Equal(EQuationPriority.TooLow, entry.Priority);
            // Symbols of the slots with the report's subscript markup, then the values.
            Assert.StartsWith("A~*s~s,eff~*s~ = 2.0*(b~*s~sg~*s~ - c~*s~c~*s~)*t~*s~s~*s~ + t~*s~wc~*s~*b~*s~eff,c,wc~*s~ = 2.0*(", entry.Text);
            Assert.EndsWith("~*B~", entry.Text);
            Assert.Contains("~Unit1~[", entry.Text);
        }

        [Fact]
        public void FactorShowsOnlyWhenItIsNotOne()
        {
            EqEquation.Log = new EquationLog();

            Assert.Equal(6600, EqCompressionCrossSectionalStiffenerEffectiveArea.Calc(2, 100, 15, 10, 8, 200), 9);
            Assert.Equal(3300, EqCompressionCrossSectionalStiffenerEffectiveArea.Calc(1, 100, 15, 10, 8, 200), 9);

            Assert.Equal(2, EqEquation.Log.Entries.Count);
            Assert.StartsWith("A~*s~s,eff~*s~ = 2 * (2.0*(", EqEquation.Log.Entries[0].Text);
            Assert.StartsWith("A~*s~s,eff~*s~ = 2.0*(", EqEquation.Log.Entries[1].Text);
        }

        [Fact]
        public void NothingIsLoggedWithoutAReport()
        {
            Assert.Equal(3600, EqCompressionStiffenerEffectiveArea.Calc(200, 8, 100, 10), 9);
            Assert.False(EqEquation.IsLogginActive());
        }
    }
}
