using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Reports;
using GBConnectionDesign.Connections;
using Xunit;
using Capacity = GBConnectionDesign.LanguageStrings.CapacityDescriptors;

namespace ConnectionDesign.Tests.GB
{
    /// <summary>
    /// GB 50017-2013 (104) connections as the program designs them: the joint the connection's
    /// [Design] names, filled by the connection, designed and reported through the builder the
    /// component registered; each against a hand value. Lengths in mm, forces in N.
    /// </summary>
    public class GBConnectionFaultsTests : IDisposable
    {
        public GBConnectionFaultsTests()
        {
            GBConnectionDesignTests.SetUnits(LengthUnit.mm, ForceUnit.Newtons);
        }

        public void Dispose()
        {
            GBConnectionDesignTests.SetUnits(LengthUnit.Meters, ForceUnit.Newtons);
        }

        internal static TestDatabase Catalogue()
        {
            TestDatabase database = GBConnectionDesignTests.Catalogue();
            database.Sections.Add(new Section("HW200X200X8X12", SectionShapes.IBeam) { d = 200, bf = 200, tf = 12, tw = 8, k = 26, Area = 6353 });
            database.Sections.Add(new Section("P219X8", SectionShapes.Pipe) { d = 219, T = 8, Area = 5303 });
            database.Sections.Add(new Section("C20a", SectionShapes.Channel) { d = 200, bf = 73, tf = 11, tw = 7, k = 25, Area = 2883 });
            database.Sections.Add(new Section("T100X200", SectionShapes.Tee) { d = 100, bf = 200, tf = 12, tw = 8, Area = 3177 });
            database.Materials.Add(new Material("C30", MaterialTypes.Concrete) { Fc = 14.3, E = 30000 });
            database.Anchors.Add(new Anchor("M24") { Diameter = 24 });
            return database;
        }

        internal static Quantity Value(string Text)
        {
            return Quantity.Parse(Text, Quantity.ParseOptions.Default, "G", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Fills the joint the connection's [Design] attribute names, designs and reports through
        /// the registered builder; the last result of each capacity.
        /// </summary>
        private static Dictionary<int, RCapacity> Design(CDFConnection Connection, IDesignReporterCallback Reporter = null)
        {
            var results = new GBConnectionDesignTests.Results();
            Design(Connection, results, Reporter);
            return results.Capacities;
        }

        /// <summary>
        /// The same, into the given collector.
        /// </summary>
        internal static void Design(CDFConnection Connection, IDesignResultsCollector Results, IDesignReporterCallback Reporter = null)
        {
            var registry = new GBConnectionDesignTests.Registry();
            ((IConnectionDesignComponent)new GBConnectionDesign.GBConnectionDesign()).RegisterTypes(registry);
            var joint = (Joint)Activator.CreateInstance(Connection.GetType().GetCustomAttribute<DesignAttribute>().JointType);
            var parameters = new DesignParametersGB();
            Connection.AssingData(joint, parameters);
            object loads = Connection.GetType().GetProperty("Loads").GetValue(Connection);
            ((IDesign)((Delegate)registry.Designs[Connection.GetType()]).DynamicInvoke(new DesignConfiguration { ResultsCollector = Results, DesignReporter = Reporter }, loads, joint, parameters)).Report();
        }

        [Fact]
        public void SinglePlateIsWeldedToItsSupportAlongItsLength()
        {
            var connection = new SPlateBG(Guid.NewGuid(), Catalogue())
            {
                BeamSection = "HN400X200X8X13", BeamPlateMaterial = "Q235", SupportSection = "HN400X200X8X13", SupportPlateMaterial = "Q235",
                PlateMaterial = "Q235", plateTp = Value("8 mm"), Bolt = "M20", Nrow = 3, SpaV = Value("70 mm"), Lev = Value("40 mm"), Weld = "E43", WeldSize = Value("6 mm")
            };
            int row = connection.Loads.Append();
            connection.Loads.Description[row] = "LC1";
            connection.Loads.V2[row] = Value("90 kN");

            Dictionary<int, RCapacity> capacities = Design(connection);

            // The plate is shop welded: its support side has no bolts. GB 50017-2013 (11.2.2-2):
            // τ_f = N / (2 h_e l_w), h_e = 0.7·6, l_w = the plate's 2·70 + 2·40 = 220 less 2 h_f.
            Assert.False(capacities.ContainsKey(Capacity.ConnectorSupportBoltShear));
            RCapacity weld = capacities[Capacity.ConnectorSupportWeldShear];
            Assert.Equal(90000 / (2 * 0.7 * 6 * (220 - 2 * 6)), weld.Solicitation, 3);
            Assert.Equal(160, weld.Capacity, 6);
        }

        [Fact]
        public void FlangePlateBoltsTakeTheFlangeForce()
        {
            var connection = new FPlatesBG(Guid.NewGuid(), Catalogue())
            {
                BeamSection = "HN400X200X8X13", BeamPlateMaterial = "Q235", MemberSection = "HN400X200X8X13", MemberPlateMaterial = "Q235",
                TopFPlateL = Value("300 mm"), TopFPlateB = Value("180 mm"), TopFPlateTp = Value("12 mm"), TopFPlateMaterial = "Q235",
                FPlateBeamPlateBoltsBolt = "M20", FPlateBeamPlateBoltsNrow = 3, FPlateBeamPlateBoltsSpah = Value("100 mm"), FPlateBeamPlateBoltsSpav = Value("70 mm")
            };
            int row = connection.Loads.Append();
            connection.Loads.Description[row] = "LC1";
            connection.Loads.M33[row] = Value("60 kN*m");

            RCapacity bolts = Design(connection)[Capacity.TopConnectorBeamBoltShear];

            // The flange force M/(d − t_f) shared by 3 rows of 2 bolts, against N_v^b = π d²/4 f_v^b
            // (GB 50017-2013 11.4.1-1).
            Assert.Equal(60e6 / (400 - 13) / 6, bolts.Solicitation, 3);
            Assert.Equal(Math.PI * 20 * 20 / 4 * 140, bolts.Capacity, 3);
        }

        [Fact]
        public void DirectlyWeldedExtensionPlateWeldIsTheBeamFlangeWide()
        {
            var connection = new DWeldedBCW(Guid.NewGuid(), Catalogue())
            {
                BeamSection = "HN400X200X8X13", BeamPlateMaterial = "Q235", SupportSection = "HW300X300X10X15", SupportPlateMaterial = "Q235",
                ExtensionPlateTp = Value("16 mm"), ExtensionPlateMaterial = "Q235", ExtensionPlateWeldsWeld = "E43"
            };
            int row = connection.Loads.Append();
            connection.Loads.Description[row] = "LC1";
            connection.Loads.M33[row] = Value("60 kN*m");

            RCapacity weld = Design(connection)[Capacity.SupportFullPenetrationWeldBearing];

            // Full penetration (GB 50017-2013 11.2.1-1): N = l_w t f_c^w over the beam's flange
            // width, 200·16·215, acting at the flanges' distance d − t_f.
            Assert.Equal(200 * 16 * 215 * (400 - 13.0), weld.Capacity, 0);
            Assert.Equal(60e6 / (200 * 16 * 215 * (400 - 13.0)), weld.Ratio, 4);
        }

        [Fact]
        public void DirectlyWeldedFlangeForceIsTheMomentOverTheFlangesDistance()
        {
            var connection = new DWeldedBCW(Guid.NewGuid(), Catalogue())
            {
                BeamSection = "HN400X200X8X13", BeamPlateMaterial = "Q235", SupportSection = "HW300X300X10X15", SupportPlateMaterial = "Q235"
            };
            int row = connection.Loads.Append();
            connection.Loads.Description[row] = "LC1";
            connection.Loads.M33[row] = Value("60 kN*m");
            var report = new GBConnectionDesignTests.Report();

            Design(connection, report);

            // The report's loads: the flange forces P_uf = ∓M/(d − t_f), the top flange compressed.
            IDataTable loads = report.Tables[0];
            Func<string, double> flange = (Title) => ((Quantity)Enumerable.Range(0, loads.ColumnCount).Select(i => loads[i]).Single(c => c.Title.EndsWith(Title)).Value(0)).ToDouble();
            Assert.Equal(-60e6 / (400 - 13), flange("PufTop"), 3);
            Assert.Equal(60e6 / (400 - 13), flange("PufBot"), 3);
        }

        [Fact]
        public void MomentEndPlateWeldsTakeTheFlangeForceAndTheShear()
        {
            var connection = new MEPlateBCF(Guid.NewGuid(), Catalogue())
            {
                BeamSection = "HN400X200X8X13", BeamPlateMaterial = "Q235", SupportSection = "HW300X300X10X15", SupportMaterial = "Q235",
                Tp = Value("20 mm"), EndplateMaterial = "Q235", Bolt = "M20", BeamTopFlangeWeld = "E43", BeamTopFlangeWeldSize = Value("10 mm"),
                WebShearWeldSize = Value("6 mm")
            };
            int row = connection.Loads.Append();
            connection.Loads.Description[row] = "LC1";
            connection.Loads.M33[row] = Value("100 kN*m");
            connection.Loads.V2[row] = Value("50 kN");

            Dictionary<int, RCapacity> capacities = Design(connection);
            RCapacity weld = capacities[Capacity.BeamTopFlangeWeld];
            RCapacity webWeld = capacities[Capacity.BeamWebWeldShear];

            // GB 50017-2013 (11.2.2-1): σ_f = N/(2 h_e l_w), N = M/(d − t_f), h_e = 0.7·10, l_w = b_f − 2 h_f.
            Assert.Equal(100e6 / (400 - 13) / (2 * 0.7 * 10 * (200 - 2 * 10)), weld.Solicitation, 3);
            Assert.Equal(160, weld.Capacity, 6);
            // (11.2.2-2): τ_f = V/(2 h_e l_w) along the web between the flanges, h_e = 0.7·6, l_w = d − 2 t_f − 2 h_f.
            Assert.Equal(50000 / (2 * 0.7 * 6 * (400 - 2 * 13 - 2 * 6.0)), webWeld.Solicitation, 3);
        }

        [Fact]
        public void BasePlateDesignsOnItsConcreteSupport()
        {
            var connection = new BasePlate(Guid.NewGuid(), Catalogue())
            {
                ColumnSection = "HW300X300X10X15", ColumnMaterial = "Q235", BasePlateMaterial = "Q235", AnchorMaterial = "Q235", Anchor = "M24",
                AnchorsNrRows = 2, AnchorsNrPerRow = 2
            };
            int row = connection.Loads.Append();
            connection.Loads.Description[row] = "LC1";
            // 200 kN of compression: the loads take tension as positive.
            connection.Loads.Axial[row] = Value("-200 kN");
            connection.Loads.M33[row] = Value("80 kN*m");

            // The default support, C30 concrete, is a valid support material.
            Assert.Equal("C30", connection.SupportMaterial);
            Assert.Null(typeof(CDFConnection).GetMethod("HasError", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(connection, new object[] { 43 }));
            RCapacity anchors = Design(connection)[Capacity.BasePlateAnchorTensionStrength];

            // e = M/N = 400 > L/6 + l_t/3: T_a = N (e − L/2 + x_n/3)/(L − l_t − x_n/3), L = 750,
            // l_t = 50, x_n = 261.85 the root of x³ + 3(e − L/2)x² + v x − v(L − l_t) = 0 with
            // v = 6·6.7·A_s/B·(e + L/2 − l_t); over two anchors' effective areas (d_e = 24 − 13/24·√3·3).
            double ta = 200000 * (400 - 375 + 261.85 / 3) / (700 - 261.85 / 3);
            double de = 24 - 13.0 / 24 * 1.732 * 3;
            Assert.Equal(ta / (2 * Math.PI * de * de / 4), anchors.Solicitation, 1);
        }

        [Fact]
        public void PipeColumnEndPlateBoltsWorkOverThePipeDiameter()
        {
            var connection = new EndPlateCS(Guid.NewGuid(), Catalogue())
            {
                ColumnSection = "P219X8", ColumnMaterial = "Q235", tp = Value("20 mm"), EndPlateMaterial = "Q235", EndPlateWeldsWeld = "E43",
                Bolt = "M20", Nbolts = 6, DistanceToColumn = Value("40 mm"), Leh = Value("40 mm")
            };
            int row = connection.Loads.Append();
            connection.Loads.Description[row] = "LC1";
            connection.Loads.Axial[row] = Value("100 kN");
            connection.Loads.M33[row] = Value("5 kN*m");

            RCapacity bolts = Design(connection)[Capacity.BoltGroupTension];

            // N_t = n a/(0.65 (a + b)) N_t^b − 4M/D, N_t^b = π 20²/4·170, D = 219 the pipe's diameter.
            Assert.Equal(6 * 40 / (0.65 * 80) * (Math.PI * 20 * 20 / 4 * 170) - 4 * 5e6 / 219, bolts.Capacity, 1);
        }

        [Fact]
        public void GussetBraceTakesItsOwnAxialForce()
        {
            var connection = new GPlateCBB(Guid.NewGuid(), Catalogue())
            {
                Column_Section = "HW300X300X10X15", RightBeam_Section = "HN400X200X8X13", LeftBeam_Section = "HN400X200X8X13", URBrace_Section = "HW200X200X8X12"
            };
            int row = connection.Loads.Append();
            connection.Loads.Description[row] = "LC1";
            connection.Loads.Brace1Axial[row] = Value("300 kN");

            RCapacity flange = Design(connection)[Capacity.BraceFlangeConnectorBeamBoltShear];

            // The upper right brace (Brace1) passes its flanges' share of its force: P·2·200·12/A.
            Assert.Equal(300000.0 * 2 * 200 * 12 / 6353, flange.Solicitation, 3);
        }
    }
}
