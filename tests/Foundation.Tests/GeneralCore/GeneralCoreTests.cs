/*
 * Covers the general core library. Formulas are parsed and assembled into calculators that work in
 * the global unit system, and DataType values are formatted under the base unit system, whose
 * owner rules are checked. XML objects are saved to files and read from strings, an invalid schema
 * is validated, and a point is tested against a polygon. Spreadsheet rows and quantities are moved
 * through an in-memory host data store. xUnit disposes the class instance after every test, and
 * Dispose puts the base system back to SI and the global units to metres, newtons, radians,
 * kilograms, seconds and Celsius, so a switch to English cannot leak into later tests.
 */
using System;
using System.Globalization;
using System.IO;
using Bentley.GeometryNET;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using General.Core;
using Xunit;

namespace Foundation.Tests.GeneralCore
{
    /// <summary>
    /// Part 036 (General.Core): formulas with units, values by DataType in a unit system, XML
    /// persistence and table transport to a host's IData. One class: the unit system is
    /// process-wide, so each test that sets it puts SI back with no owner.
    /// </summary>
    public class GeneralCoreTests : IDisposable
    {
        /// <summary>
        /// Owner under which these tests set the base unit system; once it is set, a different
        /// owner is refused, as UnitSystemRulesAreKept shows.
        /// </summary>
        private const string OWNER = "Foundation.Tests";

        /// <summary>
        /// Resets both the base system and the global units, which are the units formulas are
        /// calculated in.
        /// </summary>
        public void Dispose()
        {
            BaseUnitSystem.Set(OWNER, UnitSystems.SI);
            GlobalUnitSystem.Set(new UnitSystemSpec
            {
                Length = LengthUnit.Meters, Force = ForceUnit.Newtons, Angle = AngleUnit.Radians, Mass = MassUnit.Kilograms,
                Time = TimeUnit.Seconds, TemperatureAbsolute = TemperatureAbsoluteUnit.Celsius, TemperatureChange = TemperatureChangeUnit.Celsius
            }, null);
        }

        /// <summary>
        /// Parses the formula, assembles its root into a calculator and, when a lookup is given,
        /// routes the calculator's variable requests to it. Without a lookup any variable makes
        /// assembly fail, as "2 * x" does in BadFormulasAreRefused.
        /// </summary>
        private static ICalculator Assemble(string formula, Func<string, double> variables = null)
        {
            var calculator = new CEquationCalculator();
            if (variables != null) calculator.OnGetVariableValue = name => variables(name);
            return calculator.Assemble(new EquationParser().Parse(formula).Root);
        }

        [Fact]
        public void FormulaWithUnitsIsCalculatedInTheGlobalUnits()
        {
            BaseUnitSystem.Set(OWNER, UnitSystems.SI);
            // 2 m plus 30 cm is 2.3 in metres, compared to 12 decimal places.
            Assert.Equal(2.3, Assemble("2 [m] + 30 [cm]").Calculate(), 12);
            // A compound unit: 3 * 2 kN/m² in N/m².
            Assert.Equal(6000, Assemble("L * 2 [kN/m^2]", name => name == "L" ? 3 : double.NaN).Calculate(), 9);

            BaseUnitSystem.Set(OWNER, UnitSystems.English);
            // English lengths are survey feet: 12 in is 0.999998 ft.
            Assert.Equal(0.3048 / 0.3048006096, Assemble("12 [in]").Calculate(), 9);

            // Comparisons joined by and/not make a Logic calculator, read with Evaluate. Every
            // variable is 4 here, and 4 > 2 and not 4 >= 5 is true.
            var logic = Assemble("x > 2 and not (x >= 5)", name => 4);
            Assert.Equal(EEquationType.Logic, logic.Type);
            Assert.True(logic.Evaluate());
        }

        [Fact]
        public void BadFormulasAreRefused()
        {
            // An unclosed bracket fails while parsing, before any assembly.
            var parse = Assert.Throws<EquationParseException>(() => new EquationParser().Parse("2 * (3 +"));
            Assert.Equal("Error parsing expression.", parse.Message);
            Assert.Throws<EquationParseException>(() => new EquationParser().Parse("a b"));
            var variable = Assert.Throws<EquationUnknownVariableException>(() => Assemble("2 * x"));
            Assert.Equal("Cannot evaluate equation. Unknown variable in the equation: 'x'.", variable.Message);
            // An unknown unit name, two units multiplied inside one bracket and a function call
            // all parse, and each fails at assembly with its own exception.
            Assert.Throws<EquationTokenInvalidAtUnitsException>(() => Assemble("2 [furlong]"));
            Assert.Throws<ArgumentException>(() => Assemble("2 [m*cm]"));
            Assert.Throws<EquationNotAnOperatorException>(() => Assemble("sqrt(4)"));
        }

        [Fact]
        public void DataTypeTextFollowsTheUnitSystem()
        {
            var invariant = CultureInfo.InvariantCulture;
            BaseUnitSystem.Set(OWNER, UnitSystems.SI);
            // Under SI a Length is shown in metres, unchanged.
            Assert.Equal("1.5", 1.5.ToSmartString(DataType.Length, invariant));
            Assert.Equal("m", QuantityExtensions.Units(DataType.Length));
            Assert.Equal("N/m^2", QuantityExtensions.Units(DataType.Stress));
            Assert.Equal("1.5 m", 1.5.FromDataType(DataType.Length).ToSmartString());

            BaseUnitSystem.Set(OWNER, UnitSystems.English);
            // 1.5 survey feet shown in inches; 1.5 lbf/ft² in lbf/in².
            Assert.Equal("18", 1.5.ToSmartString(DataType.Length, invariant));
            Assert.Equal("in", QuantityExtensions.Units(DataType.Length));
            Assert.Equal("10.417", 1.5.ToSmartString(DataType.Stress, invariant));
            Assert.Equal("lbf/in^2", QuantityExtensions.Units(DataType.Stress));
            // Time shows 1.5 unchanged.
            Assert.Equal("1.5", 1.5.ToSmartString(DataType.Time, invariant));
            // Below the unit's tolerance a value shows as 0; very large ones in scientific notation.
            Assert.Equal("0", 1e-12.ToSmartString(DataType.Factor, invariant));
            Assert.Equal("1.23E+06", 1234567.0.ToSmartString(DataType.Factor, invariant));
        }

        [Fact]
        public void UnitSystemRulesAreKept()
        {
            BaseUnitSystem.Set(OWNER, UnitSystems.SI);
            // Once OWNER has set the base system, another owner cannot change it, and the refused
            // call leaves SI in place.
            Assert.Throws<InvalidOperationException>(() => BaseUnitSystem.Set("another application", UnitSystems.English));
            Assert.Equal(UnitSystems.SI, BaseUnitSystem.UnitSystem);
            // A value outside the defined systems is refused.
            Assert.Throws<ArgumentException>(() => BaseUnitSystem.Set(OWNER, (UnitSystems)7));
            // The quantity given for a DataType must be of its kind, so a force for Length is
            // refused.
            Assert.Throws<ArgumentException>(() => BaseUnitSystem.SetDataType(DataType.Length, Quantity.FromF(0, ForceUnit.Newtons), 2, false));

            // Units given for a DataType are stored as the system's equivalent: mm stays, cm becomes m.
            BaseUnitSystem.SetDataType(DataType.Length, Quantity.FromL(0, LengthUnit.mm), 2, false);
            Assert.Equal("mm", QuantityExtensions.Units(DataType.Length));
            BaseUnitSystem.SetDataType(DataType.Length, Quantity.FromL(0, LengthUnit.Centimeters), 4, true);
            Assert.Equal("m", QuantityExtensions.Units(DataType.Length));
        }

        [Theory]
        [InlineData(UnitSystems.Metric)]
        [InlineData(UnitSystems.SI)]
        public void PoundMassIsShownInKilogramsOnceTheSystemIsMetric(UnitSystems system)
        {
            // Mass chosen in lbm while in English, then the system switched: 1 lbm is 0.4536 kg.
            BaseUnitSystem.Set(OWNER, UnitSystems.English);
            // Choosing lbm while English is in force makes Mass read lbm.
            BaseUnitSystem.SetDataType(DataType.Mass, Quantity.FromM(0, MassUnit.LB), 4, false);
            Assert.Equal("lbm", QuantityExtensions.Units(DataType.Mass));

            BaseUnitSystem.Set(OWNER, system);
            Assert.Equal("kg", QuantityExtensions.Units(DataType.Mass));
            BaseUnitSystem.SetDataType(DataType.Mass, Quantity.FromM(0, MassUnit.LB), 4, false);
            Assert.Equal("kg", QuantityExtensions.Units(DataType.Mass));
            // Mass is set back to kilograms before the test ends.
            BaseUnitSystem.SetDataType(DataType.Mass, Quantity.FromM(0, MassUnit.Kilograms), 4, true);
        }

        /// <summary>
        /// Holds a string, a double and an int array, so each kind of field is checked after the
        /// XML round trip.
        /// </summary>
        public class Frame
        {
            public string Name;
            public double Span;
            public int[] Nodes;
        }

        [Fact]
        public void ObjectRoundTripsThroughAnXmlFile()
        {
            // The GUID keeps the name unique. The file is deleted in finally, after which reading
            // it must throw FileNotFoundException.
            string file = Path.Combine(Path.GetTempPath(), "GeneralCoreTests-" + Guid.NewGuid() + ".xml");
            try
            {
                XMLFileSerializer.Serialize(file, new Frame { Name = "F1", Span = 7.25, Nodes = new[] { 3, 8 } });
                // Span is written as its own element holding the number's text.
                Assert.Contains("<Span>7.25</Span>", File.ReadAllText(file));
                var back = XMLFileSerializer.Deserialize<Frame>(file);
                Assert.Equal("F1", back.Name);
                Assert.Equal(7.25, back.Span);
                Assert.Equal(new[] { 3, 8 }, back.Nodes);
            }
            finally
            {
                File.Delete(file);
            }
            Assert.Throws<FileNotFoundException>(() => XMLFileSerializer.Deserialize<Frame>(file));
        }

        [Fact]
        public void StringDocumentWithAnEncodingDeclarationLoads()
        {
            var reader = new XmlReader();
            // The text carries an encoding declaration even though it is loaded from an in-memory
            // string, and it must still load.
            reader.LoadFromBuffer("<?xml version=\"1.0\" encoding=\"utf-8\"?><Frame><Span>7.25</Span></Frame>");

            Assert.True(reader.ReadStartElement("Span"));
            Assert.Equal("7.25", reader.ReadValueStr());
        }

        [Fact]
        public void SchemaThatIsNotAValidSchemaIsRecordedAsAnError()
        {
            string schema = Path.GetTempFileName(), document = Path.GetTempFileName();
            // An xs:element with no name makes the schema invalid. Validate then returns false and
            // records exactly one error-type message instead of throwing.
            File.WriteAllText(schema, "<xs:schema xmlns:xs=\"http://www.w3.org/2001/XMLSchema\"><xs:element/></xs:schema>");
            File.WriteAllText(document, "<Frame/>");

            System.Collections.ObjectModel.ObservableCollection<XMLExtensionsException> errors;
            Assert.False(new General.Core.Xml.XmlValidator(document, schema).Validate(out errors));
            Assert.Equal(MessageLogType.Error, Assert.Single(errors).MessageType);
        }

        [Fact]
        public void PointLevelWithAVertexIsInsideTheDiamond()
        {
            // The vertices (0,1), (1,0), (2,1) and (1,2) form a diamond around (1,1), and the line
            // y = 1 through that point passes through two vertices; the point must still count as
            // inside.
            var diamond = new[] { DPoint2d.FromXY(0, 1), DPoint2d.FromXY(1, 0), DPoint2d.FromXY(2, 1), DPoint2d.FromXY(1, 2) };

            Assert.True(GeometryTools.PointInPolygon(DPoint2d.FromXY(1, 1), diamond));
        }

        /// <summary>
        /// One property of each kind the transporter handles: text, bool, int, double, and a
        /// Quantity that its attribute ties to the Length DataType.
        /// </summary>
        public class Bolt
        {
            public string Mark { get; set; }
            public bool Slotted { get; set; }
            public int Count { get; set; }
            public double Ratio { get; set; }
            [QuantitySpecifications(DataType.Length)]
            public Quantity Diameter { get; set; }
        }

        public class Bolts : SpreadSheetData<Bolt>
        {
            public Bolts() : base("Bolts") { }

            /// <summary>
            /// Supplies the new record that each Append adds.
            /// </summary>
            protected override Bolt CreateRecord() => new Bolt();
        }

        [Fact]
        public void SpreadsheetTravelsThroughTheHostsData()
        {
            var data = new MemoryData();
            var bolts = new Bolts();
            int row = bolts.Append();
            bolts[row].Mark = "B1"; bolts[row].Slotted = true; bolts[row].Count = 4; bolts[row].Ratio = 0.75;
            bolts[row].Diameter = Quantity.FromL(20, LengthUnit.mm);
            bolts.Append(); // a blank row: its text is null
            // Writes both rows as the columns of a table named Connection1.Bolts in the host data.
            new SpreadSheetTableDataTransporter<Bolt>(bolts).WriteToTable("Connection1.Bolts", data);

            var table = data.Read("Connection1.Bolts");
            Assert.Equal(2, table.RecordCount);
            // The blank row's null Mark is stored as an empty string.
            Assert.Equal(string.Empty, table.StringColumn("Mark")[1]);

            var read = new Bolts();
            // Three rows exist before the read, which replaces them with the two stored rows.
            read.Append(); read.Append(); read.Append();
            new SpreadSheetTableDataTransporter<Bolt>(read).ReadFromTable("Connection1.Bolts", data);
            Assert.Equal(2, read.Count);
            Assert.Equal("B1", read[0].Mark);
            Assert.True(read[0].Slotted);
            Assert.Equal(4, read[0].Count);
            Assert.Equal(0.75, read[0].Ratio);
            // 20 mm comes back as 0.020 m.
            Assert.Equal(0.020, read[0].Diameter.TransformedTo(Quantity.FromL(0, LengthUnit.Meters)).Value, 12);
            Assert.Equal(string.Empty, read[1].Mark);

            // Nothing stored under a name: the rows stay as they were.
            new SpreadSheetTableDataTransporter<Bolt>(read).ReadFromTable("Connection2.Bolts", data);
            Assert.Equal(2, read.Count);
        }

        [Fact]
        public void QuantityTextRoundTripsThroughTheHostsData()
        {
            var data = new MemoryData();
            QuantityRepositoryTools.Write(data, "Thickness", Quantity.FromL(12.5, LengthUnit.mm));
            // The fallback fixes the kind of quantity read and is returned when the stored text
            // cannot be read.
            var back = QuantityRepositoryTools.Read(data, "Thickness", Quantity.FromL(0, LengthUnit.Meters));
            Assert.Equal(0.0125, back.TransformedTo(Quantity.FromL(0, LengthUnit.Meters)).Value, 12);

            // "twelve" is not a quantity, so Read returns the fallback's value, 3.
            data.Write("Broken", "twelve");
            var fallback = Quantity.FromL(3, LengthUnit.Meters);
            Assert.Equal(3, QuantityRepositoryTools.Read(data, "Broken", fallback).Value);
        }
    }
}
