/*
 * Checks the section and material databases reached through the model catalogue service in metric
 * millimetres, and the section database layer beneath it. That layer covers user table files read
 * by SectionDbFactory, and recordsets, table definitions and field info from
 * SectionDbInterfaceManager over small SQLite files made in the test. The static constructor sets
 * the metric base unit system and builds the section file from sections.txt next to the test
 * binaries before any test runs. Service makes a fresh temp folder, builds a catalogue service
 * over four database files there and initializes it before returning it.
 */
using System;
using System.IO;
using System.Linq;
using Bentley.LorneRia.Data;
using Bentley.LorneRia.Services.DatabaseSPro;
using Bentley.LorneRia.Services.ModelData;
using Bentley.Staad.DBInterface.Section;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using General.Core;
using Xunit;
using SectionShape = Bentley.LorneRia.Services.ModelData.SectionShape;

namespace Database.Tests.Catalog
{
    /// <summary>
    /// 055's section and material databases through 090's catalogue service, in metric units (mm).
    /// </summary>
    public class SectionDatabaseTests
    {
        static SectionDatabaseTests()
        {
            BaseUnitSystem.Set("Database.Tests", UnitSystems.Metric);
            CatalogHost.SectionFile.Build(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sections.txt"));
        }

        internal static ModelCatalogService Service()
        {
            var folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            var service = new ModelCatalogService(Path.Combine(folder, "P.db"), Path.Combine(folder, "G.db"),
                                                  Path.Combine(folder, "CM.db"), Path.Combine(folder, "GM.db"));
            // The service is initialized before it is handed out, so each test can call lookups on
            // it straight away.
            service.Initialize();
            return service;
        }

        private static IPropertySet Set(params object[] pairs)
        {
            var list = new PropertyList();
            for (int i = 0; i < pairs.Length; i += 2)
            {
                list.Add((string)pairs[i], pairs[i + 1]);
            }
            return PropertySet.New(list);
        }

        private static double Mm(IPropertySet set, string name)
        {
            return set.Get<Quantity>(name).ToDouble();
        }

        [Fact]
        public void StandardSectionKeepsTheTableValuesAndGetsItsOutline()
        {
            var service = Service();
            // Category and country together name one database; the next line lists the two tables
            // it offers.
            Assert.Equal("AISC American steel sections", service.StandardSections.Database("Rolled Steel", "USA"));
            Assert.Equal(new[] { "Channel", "W Shape" }, service.StandardSections.Tables());
            var profile = service.CreateStandardSection(Set("SectionCategory", "Rolled Steel", "Country", "USA", "Table", "W Shape", "SectionName", "W12X26"));

            // The table row carries its shape, here a wide flange.
            Assert.Equal(SectionShape.Worded_Wide_Flange_W, profile.InputProperties.Get<SectionShape>("Shape"));
            // The table depth of 12.2 in becomes 12.2 × 25.4 = 309.88 mm.
            Assert.Equal(12.2 * 25.4, Mm(profile.InputProperties, "D"), 6);
            // The table's values stand; the shear area is worked out from the outline's plates (D × TW).
            Assert.Equal(204 * Math.Pow(25.4, 4), Mm(profile.OtherProperties, "IZ"), 0);
            // 12.2 in × 0.23 in = 2.806 in², and multiplying by 25.4² gives about 1810.3 mm².
            Assert.Equal(12.2 * 0.23 * 25.4 * 25.4, Mm(profile.OtherProperties, "AY"), 6);
            var outline = Assert.Single(profile.Boundaries).OuterBoundary;
            // The outline is as wide as the flange, 6.49 in = 164.846 mm, and as tall as the
            // depth.
            Assert.Equal(6.49 * 25.4, outline.Max(p => p.X) - outline.Min(p => p.X), 6);
            Assert.Equal(12.2 * 25.4, outline.Max(p => p.Y) - outline.Min(p => p.Y), 6);

            // A name not in the table is missing from the list, and asking for it directly raises
            // the section database exception.
            Assert.DoesNotContain("W99X99", service.StandardSections.Sections("W Shape"));
            Assert.Throws<Bentley.Staad.SectionDbInterface.Data.SectionDbInterfaceException>(() => service.CreateStandardSection(Set("SectionCategory", "Rolled Steel", "Country", "USA", "Table", "W Shape", "SectionName", "W99X99")));
        }

        [Fact]
        public void PrismaticWideFlangeHasTheHandCalculatedProperties()
        {
            var service = Service();
            var mm = new Func<double, Quantity>(v => Quantity.FromL(v, LengthUnit.mm));
            var dimensions = Set("Shape", SectionShape.Worded_Wide_Flange_W, "D", mm(300), "WF", mm(150), "TF", mm(20), "TW", mm(10));
            var profile = service.CreatePrismaticSection(dimensions);

            // Two 150 × 20 flanges and a (300 − 2 × 20) × 10 web give 6000 + 2600 = 8600 mm².
            Assert.Equal(2 * 150 * 20 + 260 * 10, Mm(profile.OtherProperties, "AX"), 6);
            // The strong-axis value is the full 150 × 300 box less the two gaps beside the web,
            // together 140 × 260, each cubed depth over 12: about 132,446,667 mm⁴.
            Assert.Equal((150 * Math.Pow(300, 3) - 140 * Math.Pow(260, 3)) / 12, Mm(profile.OtherProperties, "IZ"), 3);
            // The weak-axis value sums each part's own b³h/12 about the web centre line: 2 × 20 ×
            // 150³ / 12 + 260 × 10³ / 12 ≈ 11,271,667 mm⁴.
            Assert.Equal(2 * 20 * Math.Pow(150, 3) / 12 + 260 * Math.Pow(10, 3) / 12, Mm(profile.OtherProperties, "IY"), 3);
            // CY is the centroid's height above the bottom less the depth, so it is measured down
            // from the top; with equal flanges that is 150 − 300 = −150.
            Assert.Equal(-150, Mm(profile.OtherProperties, "CY"), 6);

            // A narrower, thinner bottom flange (WF1, TF1) moves the centroid up: 1556500 / 7700 from the bottom.
            var unequal = Set("Shape", SectionShape.Worded_Wide_Flange_W, "D", mm(300), "WF", mm(200), "TF", mm(20), "TW", mm(10), "WF1", mm(100), "TF1", mm(10));
            var other = service.CreatePrismaticSection(unequal).OtherProperties;
            // 200 × 20 + 270 × 10 + 100 × 10 = 4000 + 2700 + 1000 = 7700 mm², where the web height
            // is 300 − 20 − 10.
            Assert.Equal(7700, Mm(other, "AX"), 6);
            // Moments about the bottom are 4000 × 290 + 2700 × 145 + 1000 × 5 = 1556500, so the
            // centroid is about 202.14 mm up and CY ≈ −97.86.
            Assert.Equal(1556500.0 / 7700 - 300, Mm(other, "CY"), 6);
        }

        [Fact]
        public void PrismaticDefaultsInTheEnglishSystemAreInches()
        {
            // The English system's length unit is the US survey foot-inch.
            BaseUnitSystem.Set("Database.Tests", UnitSystems.English);
            // The base unit system is process-wide, so finally restores metric for the tests that
            // follow, even when an assertion fails.
            try
            {
                // Default dimensions for the shape are turned into a dictionary keyed by dimension
                // name.
                var dimensions = Service().PrismaticSections.Dimensions(SectionShape.Worded_Wide_Flange_W).ToDictionary(d => d.Key, d => d.Value);

                // The defaults are compared as exact inch quantities: D is 10 in, WF 8 in and TW 1
                // in.
                Assert.Equal(Quantity.FromL(10, LengthUnit.Inch), dimensions["D"]);
                Assert.Equal(Quantity.FromL(8, LengthUnit.Inch), dimensions["WF"]);
                Assert.Equal(Quantity.FromL(1, LengthUnit.Inch), dimensions["TW"]);
            }
            finally
            {
                BaseUnitSystem.Set("Database.Tests", UnitSystems.Metric);
            }
        }

        [Fact]
        public void UserTableIsReadInItsUnits()
        {
            var file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".upt");
            // The leading * line is not read as a section, since only BEAM1 and BEAM2 come back.
            // UNIT sets the length unit and WIDE FLANGE the shape, and each name line is followed
            // by ten values; the checks use the second as depth, the fourth as flange width and
            // the sixth as IZ.
            File.WriteAllLines(file, new[]
            {
                "* a user table of two wide flanges",
                "UNIT INCHES",
                "WIDE FLANGE",
                "BEAM1",
                "7.65 12.2 0.23 6.49 0.38 204 17.3 0.3 2.81 3.29",
                "BEAM2",
                "10.6 15.9 0.295 6.99 0.43 448 24.5 0.545 4.69 4.01",
            });
            var sections = SectionDbFactory.Instance.GetSectionsFromExternalFile(file);
            Assert.Equal(Bentley.Staad.DBInterface.Section.SectionShape.WIDEFLANGE, sections.Shape);
            Assert.Equal(new[] { "BEAM1", "BEAM2" }, sections.Sections.Select(s => s.Name));
            // BEAM2's IZ of 448 in⁴ arrives in mm⁴ as 448 × 25.4⁴ ≈ 1.8647e8.
            Assert.Equal(448 * Math.Pow(25.4, 4), sections.Sections[1].Properties.Get<Quantity>("IZ").ToDouble(), 0);

            var service = Service();
            // The service maps the file's shape onto its own SectionShape, the wide flange.
            Assert.Equal(SectionShape.Worded_Wide_Flange_W, service.GetSectionShapeFromExternalFile(file));
            // The section is picked by name from the file at FilePath, and the second argument is
            // passed as null.
            var profile = service.CreateExternalSection(Set("SectionName", "BEAM2", "FilePath", file), null);
            // A depth of 15.9 in comes out as 403.86 mm.
            Assert.Equal(15.9 * 25.4, Mm(profile.InputProperties, "D"), 6);
            var outline = Assert.Single(profile.Boundaries).OuterBoundary;
            Assert.Equal(6.99 * 25.4, outline.Max(p => p.X) - outline.Min(p => p.X), 6);

            // After the same file is rewritten with a unit the reader does not know, the factory
            // refuses it with ArgumentException.
            File.WriteAllLines(file, new[] { "UNIT FURLONGS", "WIDE FLANGE", "BEAM1", "1 2 3 4 5 6 7 8 9 10" });
            Assert.Throws<ArgumentException>(() => SectionDbFactory.Instance.GetSectionsFromExternalFile(file));
        }

        [Fact]
        public void UserTableInDecimetresIsScaledByPowersOfAHundred()
        {
            var file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".upt");
            File.WriteAllLines(file, new[] { "UNIT DME", "WIDE FLANGE", "BEAM1", "1 2 3 4 5 6 7 8 9 10" });

            var section = SectionDbFactory.Instance.GetSectionsFromExternalFile(file).Sections.Single();
            // DME is read as decimetres, so a depth of 2 dm × 100 gives 200 mm.
            Assert.Equal(200, section.Properties.Get<Quantity>("D").ToDouble(), 6);
            // Fourth powers scale by 100⁴: an IZ of 6 dm⁴ becomes 6e8 mm⁴.
            Assert.Equal(6e8, section.Properties.Get<Quantity>("IZ").ToDouble(), 0);
        }

        [Fact]
        public void FindWalksTheMatchingRowsOfATableWithoutAKey()
        {
            var file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".db");
            using (var connection = new System.Data.SQLite.SQLiteConnection("Data Source=" + file))
            using (var command = connection.CreateCommand())
            {
                connection.Open();
                // The table has no key, and two rows share the name A, so only row position tells
                // them apart.
                command.CommandText = "CREATE TABLE T (Name TEXT); INSERT INTO T VALUES ('A'); INSERT INTO T VALUES ('B'); INSERT INTO T VALUES ('A');";
                command.ExecuteNonQuery();
            }
            var manager = new Bentley.Staad.SectionDbInterface.SectionDbInterfaceManager();
            manager.OpenDataset(file);
            var dataset = manager.GetDataset(file);
            // The value OpenRecordset returns is passed to GetRecordset to fetch the recordset
            // itself.
            var recordset = dataset.GetRecordset(dataset.OpenRecordset(2, "SELECT * FROM [T]", string.Empty, string.Empty, 0));

            Assert.True(recordset.FindFirst("Name = 'B'"));
            // Positions count from zero, so B, the second row, is at 1.
            Assert.Equal(1, recordset.GetAbsolutePosition());
            // FindNext searches forward from the current row, so it finds the A at position 2, not
            // the one at 0.
            Assert.True(recordset.FindNext("Name = 'A'"));
            Assert.Equal(2, recordset.GetAbsolutePosition());
            manager.CloseWS();
        }

        [Theory]
        [InlineData("VARCHAR(50)", "Name VARCHAR(50)")]
        [InlineData("TEXT(20)", "Name TEXT(20)")]
        public void TableDefKeepsTheTypeAndLengthOfASizedColumn(string declared, string columnDef)
        {
            var file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".db");
            using (var connection = new System.Data.SQLite.SQLiteConnection("Data Source=" + file))
            using (var command = connection.CreateCommand())
            {
                connection.Open();
                command.CommandText = "CREATE TABLE T (ID INTEGER, Name " + declared + ");";
                command.ExecuteNonQuery();
            }
            var manager = new Bentley.Staad.SectionDbInterface.SectionDbInterfaceManager();
            manager.OpenDataset(file);
            var dataset = manager.GetDataset(file);
            // OpenTableDef is called before GetTableDef, which then reads that table's definition.
            dataset.OpenTableDef("T");

            // The column definition is rebuilt from name, type and length, for example Name
            // VARCHAR(50).
            Assert.Equal(columnDef, dataset.GetTableDef("T").GetFieldInfo("Name").GetSqlColumnDef());
            manager.CloseWS();
        }

        [Fact]
        public void FieldOfATwoTableQueryThatTakesNullIsNotRequired()
        {
            var file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".db");
            using (var connection = new System.Data.SQLite.SQLiteConnection("Data Source=" + file))
            using (var command = connection.CreateCommand())
            {
                connection.Open();
                // The one row in A has NULL in Name, and B matches it on ID, so the join returns
                // that row.
                command.CommandText = "CREATE TABLE A (ID INTEGER, Name TEXT); CREATE TABLE B (ID INTEGER); INSERT INTO A VALUES (1, NULL); INSERT INTO B VALUES (1);";
                command.ExecuteNonQuery();
            }
            var manager = new Bentley.Staad.SectionDbInterface.SectionDbInterfaceManager();
            manager.OpenDataset(file);
            var dataset = manager.GetDataset(file);
            var recordset = dataset.GetRecordset(dataset.OpenRecordset(2, "SELECT [A].Name FROM [A] JOIN [B] ON [A].ID = [B].ID", string.Empty, string.Empty, 0));

            // A field that holds NULL in the result of a join is reported as not required.
            Assert.False(recordset.GetFieldInfo("Name")._bRequired);
            manager.CloseWS();
        }

        [Fact]
        public void StandardMaterialComesFromTheMaterialListOfTheUnitSystem()
        {
            var service = Service();
            // Only STEEL is listed in the Steel group.
            Assert.Equal(new[] { "STEEL" }, service.StandardMaterials.Materials("Steel"));
            var steel = service.CreateStandardMaterial(Set("MaterialName", "STEEL")).Properties;
            // E and Fy are converted to N/mm², giving 205000 and 250, while Poisson is read as a
            // plain double, 0.3.
            Assert.Equal(205000, steel.Get<Quantity>("E").ConvertTo(new UnitSystemSpec { Force = ForceUnit.Newtons, Length = LengthUnit.mm }).Value, 6);
            Assert.Equal(0.3, steel.Get<double>("Poisson"));
            Assert.Equal(250, steel.Get<Quantity>("Fy").ConvertTo(new UnitSystemSpec { Force = ForceUnit.Newtons, Length = LengthUnit.mm }).Value, 6);
        }
    }
}
