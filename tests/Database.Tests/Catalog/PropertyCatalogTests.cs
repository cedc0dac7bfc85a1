/*
 * Exercises the model catalogue service with no catalogue connected, the advanced catalogue
 * service for base isolators and uniaxial elements, a weight-density lookup through a catalogue
 * client, and the section map. Folder gives each test a fresh random temp folder, and the
 * services' database files are placed in it, so separate tests share no files. The static
 * constructor sets a metric base unit system and a Z vertical axis once, before the first test
 * runs. Set turns alternating name/value arguments into a property set, and Mm builds millimetre
 * quantities of length, area or fourth power.
 */
using System;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using Bentley.GeometryNET;
using Bentley.LorneRia.Data;
using Bentley.LorneRia.Services.Database;
using Bentley.LorneRia.Services.ModelData;
using Bentley.Structural.Geometry;
using Bentley.Structural.PropertyCatalog.Client;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using General.Core;
using Xunit;

namespace Database.Tests.Catalog
{
    /// <summary>
    /// 089's catalogue service where no catalogue is connected (generic and custom sections), and its
    /// section map (catalogue names to section database names).
    /// </summary>
    public class PropertyCatalogTests
    {
        static PropertyCatalogTests()
        {
            BaseUnitSystem.Set("Database.Tests", UnitSystems.Metric);
            OrthogonalAxis.SetVerticalAxis("Vertical Axis Z", DVector3d.UnitZ);
        }

        private static string Folder()
        {
            // GetRandomFileName yields a new name on each call, so every test gets an empty folder
            // of its own.
            var folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            return folder;
        }

        private static ModelCatalogService Service(string folder)
        {
            // All five database files sit in the given folder, so two services made on one folder
            // share their files; the last check of the custom-section test relies on this.
            return new ModelCatalogService(Path.Combine(folder, "P.db"), Path.Combine(folder, "C.db"), Path.Combine(folder, "G.db"),
                                           Path.Combine(folder, "CM.db"), Path.Combine(folder, "GM.db"));
        }

        private static IPropertySet Set(params object[] pairs)
        {
            var list = new PropertyList();
            // Arguments are read in pairs, name then value. An odd count makes pairs[i + 1] run
            // past the end and throw IndexOutOfRangeException, and a non-string name fails the
            // cast.
            for (int i = 0; i < pairs.Length; i += 2)
            {
                list.Add((string)pairs[i], pairs[i + 1]);
            }
            return PropertySet.New(list);
        }

        private static Quantity Mm(double value, int power = 1)
        {
            // Any power other than 1 or 2 gives a fourth-power length. For example, Mm(1e6, 4) is
            // 1e6 mm⁴ and Mm(10000, 2) is 10000 mm².
            return power == 1 ? Quantity.FromL(value, LengthUnit.mm) : power == 2 ? Quantity.FromL2(value, LengthUnit.mm) : Quantity.FromL4(value, LengthUnit.mm);
        }

        [Fact]
        public void GenericSectionIsACircleOfItsAreaWithTheCatalogueNames()
        {
            var folder = Folder();
            var service = Service(folder);
            // The input has areas and second moments but no dimensions; the asserts below check
            // that the outline is a circle whose area equals Ax.
            var profile = service.CreateGenericSection(Set("SectionName", "G1", "Ax", Mm(10000, 2), "Ay", Mm(4000, 2), "Az", Mm(5000, 2),
                                                          "Ixx", Mm(1e6, 4), "Iyy", Mm(2e6, 4), "Izz", Mm(3e6, 4)));

            // Assert.Single fails unless the profile has exactly one boundary.
            var outline = Assert.Single(profile.Boundaries).OuterBoundary;
            // Ten points close the polygon, with the last repeating the first, as the next two
            // checks show.
            Assert.Equal(10, outline.Count);
            // The first point lies on the X axis at the radius of a circle of area Ax: √(10000 /
            // π) ≈ 56.42 mm.
            Assert.Equal(Math.Sqrt(10000 / Math.PI), outline[0].X, 9);
            Assert.Equal(outline[0].X, outline[9].X, 9);
            Assert.Equal(outline[0].Y, outline[9].Y, 9);
            // The stored names are the catalogue's, not the input's: Ay is read back under AY, Az
            // under AX and Izz under IX, as these three checks pin down.
            Assert.Equal(4000, profile.OtherProperties.Get<Quantity>("AY").ToDouble(), 6);
            Assert.Equal(5000, profile.OtherProperties.Get<Quantity>("AX").ToDouble(), 6);
            Assert.Equal(3e6, profile.OtherProperties.Get<Quantity>("IX").ToDouble(), 3);
            // Creating the section also records its name in the generic-section list.
            Assert.Equal(new[] { "G1" }, service.GenericSections.Sections());
        }

        [Fact]
        public void CustomSectionIsBuiltFromTheTemplateFormulas()
        {
            var folder = Folder();
            // Coordinates are expressions in the dimension IDs. The fourth node's Y, 2 * D / 2,
            // evaluates to D, so the three lines are a bottom leg of length B, a web of length D
            // and a top leg of length B.
            File.WriteAllText(Path.Combine(folder, "channel.xml"),
                "<CustomSection Name=\"Lipped channel\">" +
                "<Dimensions><Dimension ID=\"D\" Description=\"Depth\"/><Dimension ID=\"B\" Description=\"Width\"/><Dimension ID=\"T\" Description=\"Thickness\"/></Dimensions>" +
                "<Nodes><Node><Coordinates X=\"B\" Y=\"0\"/></Node><Node><Coordinates X=\"0\" Y=\"0\"/></Node>" +
                "<Node><Coordinates X=\"0\" Y=\"D\"/></Node><Node><Coordinates X=\"B\" Y=\"2 * D / 2\"/></Node></Nodes>" +
                "<Lines><Line ID=\"1\" Type=\"Web\"><Connectivity StartNode=\"1\" EndNode=\"2\"/><Thickness Dimension=\"T\"/></Line>" +
                "<Line ID=\"2\" Type=\"Web\"><Connectivity StartNode=\"2\" EndNode=\"3\"/><Thickness Dimension=\"T\"/></Line>" +
                "<Line ID=\"3\" Type=\"Web\"><Connectivity StartNode=\"3\" EndNode=\"4\"/><Thickness Dimension=\"T\"/></Line></Lines></CustomSection>");
            // This XML file is not a CustomSection; the single template name asserted below shows
            // that it is skipped.
            File.WriteAllText(Path.Combine(folder, "notes.xml"), "<Notes/>");
            var service = Service(folder);
            service.ConnectCustomTemplates(folder);

            Assert.Equal(new[] { "Lipped channel" }, service.CustomSections.Templates());
            // Dimensions come back in the order the XML declares them, D, B, T, not
            // alphabetically.
            Assert.Equal(new[] { "D", "B", "T" }, service.CustomSections.Properties("Lipped channel").Select(p => p.Key));
            var profile = service.CreateCustomSection(Set("Template", "Lipped channel", "SectionName", "C1", "D", Mm(200), "B", Mm(80), "T", Mm(5)));

            // Each Line element becomes one boundary, which gives three here.
            Assert.Equal(3, profile.Boundaries.Count);
            // The area is the sum of line lengths times thickness: (200 + 80 + 80) × 5 = 1800 mm².
            Assert.Equal((200 + 2 * 80) * 5, profile.OtherProperties.Get<Quantity>("A").ToDouble(), 6);
            // Without templates connected there is no custom section.
            Assert.Null(Service(folder).CreateCustomSection(Set("Template", "Lipped channel", "SectionName", "C2")));
        }

        /// <summary>
        /// A catalogue material's weight density (in pcf, as the catalogue gives it) is kept: steel
        /// 480 pcf is about 75 kN/m³ and concrete 145 pcf about 23 kN/m³. The material gives no
        /// mass density, whose default would otherwise give 490 or 150 pcf.
        /// </summary>
        [Theory]
        [InlineData("STEEL-TEMPLATE", 480.0)]
        [InlineData("CONCRETE-TEMPLATE", 145.0)]
        public void ACatalogueWeightDensityIsKeptAsGiven(string template, double gamma)
        {
            var folder = Folder();
            // The catalogue text declares a Name input and two result properties: mass density in
            // lb/ft3 and weight density in pcf. It then declares a template using all three, a
            // material type on that template with Country=US, and one material, M1, that sets only
            // Gamma.
            File.WriteAllText(Path.Combine(folder, "test.catalog"),
                "data|test\n" +
                "property|Name|UnitLess||input|string|Name\n" +
                "property|Rho|MassDensity|lb/ft3|result|double|Mass density\n" +
                "property|Gamma|Density|pcf|result|double|Weight density\n" +
                "materialtemplate|" + template + "|Name,Rho,Gamma|\n" +
                "materialtype|M|M|" + template + "|Country=US:United States\n" +
                "material|M|M1|Gamma=" + gamma + "\n");
            // The catalogue client is pointed at the temp folder through the PropertyCatalogFolder
            // environment variable. That variable is process-wide, so its previous value is saved
            // and restored in finally even when an assertion fails.
            var previous = Environment.GetEnvironmentVariable("PropertyCatalogFolder");
            Environment.SetEnvironmentVariable("PropertyCatalogFolder", folder);
            try
            {
                // The connection works in in, kip, second, F and rad, none of which is pcf, so the
                // value is compared only after conversion below.
                var catalog = SpcConnection.Connect(SpcConnection.RegisterClient("Database.Tests", "en-US"), "test", "in", "kip", "second", "F", "rad");
                var material = catalog.GetMaterials("M", null, null).Single();
                // GetCalculatedValue is reached by reflection on CustomMaterialsBrowser in the
                // service's assembly. It is invoked as a static method (null target) with the
                // material's properties, its template ID and the property name.
                var value = (Quantity)typeof(ModelCatalogService).Assembly.GetType("Bentley.LorneRia.Services.Database.CustomMaterialsBrowser")
                    .GetMethod("GetCalculatedValue").Invoke(null, new object[] { material.Properties, material.Template.ID, "Gamma" });

                // Pounds force, pound mass and feet give lb/ft³, which is pcf, so the converted
                // value must equal the catalogue's 480 or 145 to nine decimals.
                var pcf = new UnitSystemSpec { Force = ForceUnit.POUNDS, Mass = MassUnit.LB, Length = LengthUnit.Feet };
                Assert.Equal(gamma, value.ConvertTo(pcf).Value, 9);
            }
            finally
            {
                Environment.SetEnvironmentVariable("PropertyCatalogFolder", previous);
            }
        }

        [Fact]
        public void SectionMapFindsTheDatabaseNameIgnoringCase()
        {
            var file = Path.Combine(Folder(), "SectionMap.sqlite");
            // A one-row US table is written, and the connection is closed before the handler opens
            // the same file.
            using (var connection = new SQLiteConnection("Data Source=" + file))
            {
                connection.Open();
                using (var command = new SQLiteCommand("CREATE TABLE US (SpcName TEXT, SpcSectionType TEXT, StaadName TEXT);" +
                                                       "INSERT INTO US VALUES ('W12x26', 'AISC-W', 'W12X26')", connection))
                {
                    command.ExecuteNonQuery();
                }
            }
            var map = new SectionMapHandler();
            map.Connect(file);
            // The catalogue name and the section type are both matched regardless of case, and the
            // stored database name comes back as written, W12X26.
            Assert.Equal("W12X26", map.GetStaadSection(SectionMapHandler.CountryTable.US, "w12X26", "aisc-w"));
            // A name with no row yields an empty string, not an exception.
            Assert.Equal(string.Empty, map.GetStaadSection(SectionMapHandler.CountryTable.US, "W14X30", "AISC-W"));
            // The reverse lookup returns the section type first, then the catalogue name as
            // stored, W12x26.
            Assert.Equal(new[] { "AISC-W", "W12x26" }, map.GetSpcSection(SectionMapHandler.CountryTable.US, "w12x26"));
            // NOTSUPPORTED has no table and is refused with ArgumentException.
            Assert.Throws<ArgumentException>(() => map.GetStaadSection(SectionMapHandler.CountryTable.NOTSUPPORTED, "W12X26", "AISC-W"));
            map.Disconnect();
            // Connecting to a path that does not exist throws instead of creating a new file.
            Assert.Throws<FileNotFoundException>(() => map.Connect(file + ".missing"));
        }

        [Fact]
        public void BaseIsolatorKeepsOnlyItsTypesPropertiesAndUnknownTypesAreRefused()
        {
            var folder = Folder();
            var service = new AdvancedCatalogService(Path.Combine(folder, "B.db"), Path.Combine(folder, "U.db"));
            // Of the two extra properties, only A is kept for type LRB; GAMMA is dropped. The type
            // and name go to Identifier and the isolator list instead.
            var isolator = service.CreateBaseIsolator(Set("BaseIsolatorType", "LRB", "BaseIsolatorName", "Pad 1", "A", 0.5, "GAMMA", 0.7));

            Assert.Equal("LRB", isolator.Identifier);
            Assert.Equal(new[] { "A" }, isolator.Names);
            Assert.Equal(new[] { "Pad 1" }, service.BaseIsolators.BaseIsolators("LRB"));
            // A type the service does not know is refused with ArgumentException.
            Assert.Throws<ArgumentException>(() => service.CreateBaseIsolator(Set("BaseIsolatorType", "Spring", "BaseIsolatorName", "Pad 2")));
        }

        [Fact]
        public void ABaseIsolatorOrUniaxialElementOfAMissingOrUnknownTypeIsNotStored()
        {
            var folder = Folder();
            var service = new AdvancedCatalogService(Path.Combine(folder, "B.db"), Path.Combine(folder, "U.db"));

            // Each of these four calls has either an unknown type or no type key at all, and every
            // one must throw.
            Assert.Throws<ArgumentException>(() => service.CreateBaseIsolator(Set("BaseIsolatorType", "Spring", "BaseIsolatorName", "Pad 2", "A", 0.5)));
            Assert.Throws<ArgumentException>(() => service.CreateBaseIsolator(Set("BaseIsolatorName", "Pad 3", "A", 0.5)));
            Assert.Throws<ArgumentException>(() => service.CreateUniaxialElement(Set("UniaxialElementType", "Spring", "UniaxialElementName", "Link 1", "A", 0.5)));
            Assert.Throws<ArgumentException>(() => service.CreateUniaxialElement(Set("UniaxialElementName", "Link 2", "A", 0.5)));

            // A second service on the same two files finds no tables, so the refused objects left
            // nothing behind on disk.
            var reopened = new AdvancedCatalogService(Path.Combine(folder, "B.db"), Path.Combine(folder, "U.db"));
            Assert.Empty(reopened.BaseIsolators.Tables());
            Assert.Empty(reopened.UniaxialElements.Tables());
        }
    }
}
