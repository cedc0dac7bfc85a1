using System;
using System.Reflection;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using GBConnectionDesign.Connections;
using Xunit;

namespace ConnectionDesign.Tests.GB
{
    /// <summary>
    /// Part 104's connections' inputs: which apply and which are in error (the numbers of the
    /// component's error table), as the program checks them before a design.
    /// </summary>
    public class GBConnectionInputsTests
    {
        private static int? HasError(CDFConnection Connection, int ID)
        {
            return (int?)typeof(CDFConnection).GetMethod("HasError", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Connection, new object[] { ID });
        }

        [Fact]
        public void EndPlateSpliceTakesRectangularAndRoundTubeColumns()
        {
            TestDatabase database = GBConnectionDesignTests.Catalogue();
            database.Sections.Add(new Section("B200X200X8", SectionShapes.Rectangular) { a = 200, b = 200, T = 8, Area = 5970 });
            database.Sections.Add(new Section("P219X8", SectionShapes.Pipe) { d = 219, T = 8, Area = 5303 });
            var connection = new EndPlateCS(Guid.NewGuid(), database) { ColumnSection = "B200X200X8" };

            // A rectangular tube has bolts in columns on two sides: their count, spacing and edge
            // distance apply (3 to 13 are ColumnSection, Ncol, Nbolts, SpaH, Lev).
            Assert.Null(HasError(connection, 3));
            Assert.True(connection.IsActive(10) && connection.IsActive(12) && connection.IsActive(13));
            Assert.False(connection.IsActive(11));

            connection.ColumnSection = "P219X8";
            Assert.Null(HasError(connection, 3));
            Assert.True(connection.IsActive(11));
            Assert.False(connection.IsActive(10));

            // An I section is no tube: error 20, the column must be a hollow section.
            connection.ColumnSection = "HW300X300X10X15";
            Assert.Equal(20, HasError(connection, 3));
        }
    }
}
