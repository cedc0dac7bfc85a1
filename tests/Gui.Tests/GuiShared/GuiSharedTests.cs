/*
 * Checks two static helpers: UnitSystemHelper, which reads base and display units from an ini file
 * written to a temporary path, and EntityListHelper, which turns entity numbers into range text
 * and parses such text back into numbers.
 */
using System;
using System.IO;
using Bentley.Staad.Gui.Shared.Helpers;
using Xunit;

namespace Gui.Tests.GuiShared
{
    public class GuiSharedTests
    {
        [Fact]
        public void UnitsAndDisplayUnitsAreReadFromTheIni()
        {
            var iniPath = Path.Combine(Path.GetTempPath(), "g2units_" + Guid.NewGuid().ToString("N") + ".ini");
            File.WriteAllText(iniPath,
                "[BaseUnits]\nBaseUnit=Metric\n" +
                "[Length-Metric]\nm=1\nmm=0.001\n" +
                "[Force-Metric]\nkN=1\n" +
                "[USER_UNITS-Metric]\nDimension=MM,2\nForce=kN\n");
            try
            {
                // Instance is one shared object, and Initialize loads this file's sections into it
                // before any query.
                var units = UnitSystemHelper.Instance;
                units.Initialize(iniPath);

                // "MM,2" gives the unit text in the lower case listed under Length-Metric,
                // precision 2 from after the comma, and the factor 0.001 from mm=0.001.
                Assert.Equal("mm", units.GetDisplayUnitText(UnitSystemHelper.DisplayUnitTypes.dutDimension));
                Assert.Equal(2, units.GetDisplayUnitPrecision(UnitSystemHelper.DisplayUnitTypes.dutDimension));
                Assert.Equal(0.001f, units.GetBaseUnitConversionFactor(UnitSystemHelper.DisplayUnitTypes.dutDimension));
                Assert.Equal(new[] { "m", "mm" }, units.GetUnitStringList(UnitSystemHelper.UnitTypes.utLength));
                // "kN" without a precision is not in "<unit>,<precision>" form, so the defaults stay.
                Assert.Equal(string.Empty, units.GetDisplayUnitText(UnitSystemHelper.DisplayUnitTypes.dutForce));
                Assert.Equal(3, units.GetDisplayUnitPrecision(UnitSystemHelper.DisplayUnitTypes.dutForce));
            }
            finally
            {
                File.Delete(iniPath);
            }
        }

        [Fact]
        public void EntityListIsWrittenAndReadBack()
        {
            // The input is sorted to 1 2 3 5 9 10; the run 1..3 becomes "1 To 3", while the
            // two-number run 9 10 stays as separate numbers.
            Assert.Equal("1 To 3 5 9 10", EntityListHelper.GetStringFromIntList(new[] { 5, 1, 2, 3, 9, 10 }));

            int[] numbers = null;
            // Parsing accepts upper-case TO and commas as separators, and fills the null array
            // passed by ref.
            EntityListHelper.GetIntListFromString("1 TO 3 5, 9 10", ref numbers);
            Assert.Equal(new[] { 1, 2, 3, 5, 9, 10 }, numbers);
        }

        [Fact]
        public void EntityListRangeTakesAStepAfterBy()
        {
            int[] numbers = null;
            EntityListHelper.GetIntListFromString("1 TO 9 BY 2 12", ref numbers);
            Assert.Equal(new[] { 1, 3, 5, 7, 9, 12 }, numbers);
        }
    }
}
