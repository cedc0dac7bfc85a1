/*
 * Sets the shared units to millimetres and newtons before each test and puts metres back after it.
 * Two checks run under those units. One converts a shear-and-moment table through a converter
 * found by name. The other copies an empty table into each load table that already has a row, and
 * the target must end up with no rows.
 */
using System;
using System.Linq;
using System.Reflection;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework.Design;
using GBConnectionDesign.Connections;
using GBConnectionDesign.Loads;
using Xunit;
using static ConnectionDesign.Tests.GB.GBConnectionFaultsTests;

namespace ConnectionDesign.Tests.GB
{
    /// <summary>
    /// Part 104's load tables and the builders' conversion of them into design loads. Lengths in
    /// mm, forces in N.
    /// </summary>
    public class GBLoadTablesTests : IDisposable
    {
        public GBLoadTablesTests()
        {
            // xUnit makes a new instance for each test, so this runs before every one. The
            // expected numbers depend on it: 50 kN reads back as 50000 and 30 kN*m as 30e6.
            GBConnectionDesignTests.SetUnits(LengthUnit.mm, ForceUnit.Newtons);
        }

        public void Dispose()
        {
            // The unit setting is static and shared, so it has to be restored here or later tests
            // would still run in millimetres.
            GBConnectionDesignTests.SetUnits(LengthUnit.Meters, ForceUnit.Newtons);
        }

        [Fact]
        public void ShearAndMomentTableConvertsItsMomentAsTheInPlaneMoment()
        {
            var sheet = new LoadsV2M3("Loads");
            int row = sheet.Append();
            sheet.Description[row] = "LC1";
            sheet.V2[row] = Value("50 kN");
            sheet.M33[row] = Value("30 kN*m");
            var cursor = new LoadsCursor();
            // Points the conversion at row 0, the row just appended, under the same name as its
            // description.
            cursor.Add(0, "LC1");

            // GetType returns null if the type name changes, and GetMethod on null then throws.
            // Invoke with a null target only works because ConvertLoadsV2M3 is static.
            MethodInfo convert = typeof(LoadsV2M3).Assembly.GetType("GBConnectionDesign.Builders.GBLoadConversor").GetMethod("ConvertLoadsV2M3");
            var loads = (SupportBeamDesignLoadsGB)convert.Invoke(null, new object[] { cursor, sheet, 0.0, false });

            // V2 of 50 kN must come back as 50000 N, checked to six decimals.
            Assert.Equal(50000, loads.Rup(), 6);
            // M33 becomes the in-plane moment: 30 kN*m = 30e3 N × 1e3 mm = 30e6 N*mm. The
            // out-of-plane moment stays zero.
            Assert.Equal(30e6, loads.InPlaneMoment(), 3);
            Assert.Equal(0, loads.OutOfPlaneMoment());
        }

        [Fact]
        public void CopyingAnEmptyTableEmptiesTheTarget()
        {
            // Finds every type in the tables' namespace whose name starts with Loads and that has
            // a CopyDataTo taking its own type. Expecting 14 stops the filter from passing by
            // matching fewer tables.
            var tables = typeof(LoadsV2M3Ax).Assembly.GetTypes()
                .Where(t => t.Namespace == typeof(LoadsV2M3Ax).Namespace && t.Name.StartsWith("Loads") && t.GetMethod("CopyDataTo", new[] { t }) != null).ToList();
            Assert.Equal(14, tables.Count);
            foreach (Type table in tables)
            {
                // Every matched type needs a constructor that takes a single string.
                object target = Activator.CreateInstance(table, "Target");
                // The target gets one row so that an empty copy has something to clear.
                table.GetMethod("Append").Invoke(target, null);
                // The source is new and has no rows. After copying it, Count must be zero rather
                // than keeping the appended row.
                table.GetMethod("CopyDataTo", new[] { table }).Invoke(Activator.CreateInstance(table, "Source"), new object[] { target });
                Assert.True((int)table.GetProperty("Count").GetValue(target) == 0, table.Name + " kept its old rows");
            }
        }
    }
}
