/*
 * Runs the truss connection design end to end and checks its ratios against hand-computed numbers,
 * then checks the load classifiers and the editor's zones. Each design test builds a catalogue,
 * configures a TubularChordBranches connection and writes load records through the loads view
 * model. Design then registers the component into the local Registry, lets the connection fill a
 * joint, and runs the registered design so that Report pushes capacities into the Results
 * collector. Capacities are picked out by the names the registered text provider gives their IDs.
 * The constructor and Dispose switch the process-wide unit system to inches and kips around every
 * test, because the load strings and expected values use those units.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AISCTrussConnectionDesign;
using AISCTrussConnectionDesign.Connections;
using AISCTrussConnectionDesign.TrussConnectionLoadsClassification;
using AISCTrussConnectionDesignVM.Connections;
using Bentley.LorneRia.DesktopControls.RegionZonesControl;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Registry;
using SteelTrussConnectionElements;
using Xunit;

namespace ConnectionDesign.Tests.Truss
{
    /// <summary>
    /// Part 060 (AISC 360-16 Chapter K truss joints) as the program runs it: the component
    /// registers the connection and its builder, the connection fills the registered joint, the
    /// builder's design reports its capacities; and 037's editor over the real connection.
    /// Lengths in inches, forces in kips.
    /// </summary>
    public class TrussConnectionTests : IDisposable
    {
        /// <summary>
        /// ≈ 0.7071. The hand checks use it to split 45° branch forces into chord components and to
        /// divide by sin θ.
        /// </summary>
        private static readonly double Sin45 = Math.Sin(Math.PI / 4.0);

        /// <summary>
        /// xUnit creates a new instance for each test, so this runs before every test and Dispose
        /// runs after it.
        /// </summary>
        public TrussConnectionTests()
        {
            SetUnits(LengthUnit.Inch, ForceUnit.KPF);
        }

        public void Dispose()
        {
            // Sets the global unit system back to metres and newtons, so the inch and kip setting
            // does not carry over to whatever runs next in the process.
            SetUnits(LengthUnit.Meters, ForceUnit.Newtons);
        }

        private static void SetUnits(LengthUnit length, ForceUnit force)
        {
            // The unit system is shared state for the whole process. Every dimension is given
            // explicitly, and the second argument is passed as null.
            GlobalUnitSystem.Set(new UnitSystemSpec
            {
                Length = length, Force = force, Angle = AngleUnit.Radians, Mass = MassUnit.Kilograms,
                Time = TimeUnit.Seconds, TemperatureAbsolute = TemperatureAbsoluteUnit.Celsius, TemperatureChange = TemperatureChangeUnit.Celsius
            }, null);
        }

        /// <summary>
        /// Adds what the truss checks need on top of TestDatabase: two more tubes, A1085 with E,
        /// and Area and Sxx on HSS8X8X1/2. The first test's Qf term uses that Area as
        /// 184.85/(50·13.5).
        /// </summary>
        private static TestDatabase Catalogue()
        {
            var database = new TestDatabase();
            database.Sections.Add(new Section("HSS4X4X1/4", SectionShapes.Rectangular) { a = 4.0, b = 4.0, T = 0.233, Area = 3.37, Sxx = 3.90, Syy = 3.90 });
            database.Sections.Add(new Section("HSS8X8X1/8", SectionShapes.Rectangular) { a = 8.0, b = 8.0, T = 0.116, Area = 3.6, Sxx = 9.0, Syy = 9.0 });
            // The indexer finds the entry the constructor added by name and changes it, only in
            // this instance.
            database.Sections["HSS8X8X1/2"].Area = 13.5;
            database.Sections["HSS8X8X1/2"].Sxx = 31.2;
            database.Materials.Add(new Material("A1085", MaterialTypes.Steel) { Fy = 50, Fu = 65, E = 29000 });
            return database;
        }

        /// <summary>
        /// Builds one load record in kips. The arguments map in order to left and right chord
        /// axial, left chord shear, and the three branch axials.
        /// </summary>
        private static LoadsChordBranchesRecord_VM Load(string description, double leftChord, double rightChord, double leftShear, double branch1, double branch2, double branch3)
        {
            // "R" with the invariant culture keeps every digit and a '.' decimal separator, so
            // -184.85 becomes "-184.85 kip" whatever the current culture is.
            Func<double, Quantity> kip = value => Quantity.Parse(value.ToString("R", System.Globalization.CultureInfo.InvariantCulture) + " kip");
            return new LoadsChordBranchesRecord_VM
            {
                Description = description, LeftChordAxial = kip(leftChord), RightChordAxial = kip(rightChord), LeftChordShear = kip(leftShear),
                Branch1Axial = kip(branch1), Branch2Axial = kip(branch2), Branch3Axial = kip(branch3)
            };
        }

        /// <summary>
        /// Registers the component, fills the registered joint from the connection, designs and
        /// reports through the registered builder; the last result of each capacity and location.
        /// </summary>
        private static List<RCapacity> Design(TubularChordBranches connection, out ITextProvider texts)
        {
            // RegisterTypes must run first, because it is what sets TextProvider and Design on the
            // registry that the next lines read.
            var registry = new Registry();
            ((IConnectionDesignComponent)new AISCTrussConnectionDesign.AISCTrussConnectionDesign()).RegisterTypes(registry);
            texts = (ITextProvider)Activator.CreateInstance(registry.TextProvider);
            var joint = new TubularChordBranchesJoint();
            var parameters = new DesignParametersAISC();
            // The connection fills the joint and parameters before the design is built from them.
            connection.AssingData(joint, parameters);
            var results = new Results();
            // results stays empty until Report runs; the design writes its capacities through the
            // collector given in the configuration.
            IDesign design = registry.Design(new DesignConfiguration { ResultsCollector = results }, connection.Loads, joint, parameters);
            design.Report();
            // The list holds one entry per (CapacityID, Location) pair in dictionary order, so
            // callers filter or sort it instead of indexing it.
            return results.Capacities.Values.ToList();
        }

        /// <summary>
        /// Two 45° branches of HSS4X4X1/4 sit on an HSS8X8X1/2 chord with a 2.5 in gap. The hand
        /// checks read WeldD 4 as 4/16 = 0.25 in.
        /// </summary>
        private static TubularChordBranches KJoint(IConnectionDatabase database)
        {
            var connection = new TubularChordBranches(Guid.NewGuid(), database)
            {
                HasUR = true, HasUL = true, TopConfig = AdjacentBranchConfiguration.Gapped, TopGap = Quantity.Parse("2.5 in"),
                ChordSection = "HSS8X8X1/2", ChordMaterial = "A1085", URBranch_Section = "HSS4X4X1/4", URBranch_Material = "A1085", URBranch_SlopeAngle = 45,
                ULBranch_Section = "HSS4X4X1/4", ULBranch_Material = "A1085", ULBranch_SlopeAngle = 45, Weld = "E70XX", WeldD = 4
            };
            return connection;
        }

        [Fact]
        public void GappedKJointGovernedByTheWeldAsCalculatedByHand()
        {
            TubularChordBranches connection = KJoint(Catalogue());
            // The record goes through the loads view model into connection.Loads. Branch forces of
            // 60 and -60 at 45° each give 60·cos45 ≈ 42.43 along the chord, so the right chord
            // force is -100 − 84.85 = -184.85.
            new LoadsChordBranches_VM(connection.Loads).Records = new[] { Load("LC1", -100, -184.85, 0, 60, 0, -60) };

            ITextProvider texts;
            List<RCapacity> capacities = Design(connection, out texts);

            // Table K2.2, chord wall plastification: Pn sinθ = Fy t² (9.8 βeff γ^0.5) Qf, βeff =
            // 16/32, γ = 8/(2·0.465), Qf = 1 (1.3 − 0.4·184.85/(50·13.5)/0.5 > 1), φ = 0.9.
            double chord = 0.9 * 50 * 0.465 * 0.465 * 9.8 * 0.5 * Math.Sqrt(8 / 0.93) / Sin45;
            // K5: φ 0.60 FEXX tw le, le = 2(Hb − 1.2tb)/sinθ + 2(Bb − 1.2tb), φ = 0.75.
            double weld = 0.75 * 0.6 * 70 * 0.25 / Math.Sqrt(2) * (2 * (4 - 1.2 * 0.233) / Sin45 + 2 * (4 - 1.2 * 0.233));
            // Hand values: the chord term comes to ≈ 197.8 kips, a ratio of 60/197.8 ≈ 0.303. The
            // weld uses a throat of 0.25/√2 and le ≈ 10.52 + 7.44 = 17.96 in, giving ≈ 100.0 kips
            // and a ratio ≈ 0.600.
            RCapacity plastification = capacities.First(c => texts.CapacityName(c.CapacityID) == "Chord wall plastification (gapped K)");
            Assert.Equal(60 / chord, plastification.Ratio, 3);
            // The governing capacity is the one with the largest ratio. The weld's ≈ 0.60 beats
            // plastification's ≈ 0.30, and at that ratio it is still expected to pass.
            RCapacity governing = capacities.OrderByDescending(c => c.Ratio).First();
            Assert.Equal("Weld strength", texts.CapacityName(governing.CapacityID));
            Assert.Equal("AISC 360-16 Section K5", texts.CapacityDescription(governing.CapacityID));
            // Precision 3 rounds both values to three decimals before comparing.
            Assert.Equal(60 / weld, governing.Ratio, 3);
            Assert.True(governing.Passed);
        }

        [Fact]
        public void TJointOnTooThinAChordFailsByChordWallPlastification()
        {
            // Only the middle branch is present. The HSS8X8X1/8 chord has t = 0.116 in.
            var connection = new TubularChordBranches(Guid.NewGuid(), Catalogue())
            {
                HasUR = false, HasU = true, ChordSection = "HSS8X8X1/8", ChordMaterial = "A1085",
                UBranch_Section = "HSS4X4X1/4", UBranch_Material = "A1085", Weld = "E70XX", WeldD = 4
            };
            // The -60 is the second branch's axial force, which the hand ratio below takes as the
            // U branch's load.
            new LoadsChordBranches_VM(connection.Loads).Records = new[] { Load("LC1", -20, -20, 30, 0, -60, 0) };

            ITextProvider texts;
            RCapacity governing = Design(connection, out texts).OrderByDescending(c => c.Ratio).First();

            // β = 0.5, η = 0.5, Qf = 1 (1.3 − 0.4·20/(50·3.6)/0.5 > 1): Pn = 50·0.116²·(2·0.5/0.5 + 4/√0.5), φ = 1.
            Assert.False(governing.Passed);
            Assert.Equal("Chord wall plastification", texts.CapacityName(governing.CapacityID));
            Assert.Equal("AISC 360-16 Table K2.2", texts.CapacityDescription(governing.CapacityID));
            // Pn = 50·0.013456·(2 + 5.657) ≈ 5.15 kips, so the expected ratio is 60/5.15 ≈ 11.6,
            // far past one.
            Assert.Equal(60 / (50 * 0.116 * 0.116 * (2 + 4 / Math.Sqrt(0.5))), governing.Ratio, 3);
        }

        [Fact]
        public void TJointWeldInteractionIsItsWeldRatio()
        {
            TestDatabase database = Catalogue();
            // Both new tubes carry Area and Sxx, like the catalogue's other truss sections.
            database.Sections.Add(new Section("HSS8X8X5/16", SectionShapes.Rectangular) { a = 8.0, b = 8.0, T = 0.291, Area = 8.76, Sxx = 21.1, Syy = 21.1 });
            database.Sections.Add(new Section("HSS6X6X1/4", SectionShapes.Rectangular) { a = 6.0, b = 6.0, T = 0.233, Area = 5.24, Sxx = 9.54, Syy = 9.54 });
            var connection = new TubularChordBranches(Guid.NewGuid(), database)
            {
                HasUR = false, HasU = true, ChordSection = "HSS8X8X5/16", ChordMaterial = "A1085",
                UBranch_Section = "HSS6X6X1/4", UBranch_Material = "A1085", Weld = "E70XX", WeldD = 5
            };
            // Only the second branch is loaded, with -50.
            new LoadsChordBranches_VM(connection.Loads).Records = new[] { Load("LC1", -20, -20, 0, 0, -50, 0) };

            ITextProvider texts;
            List<RCapacity> capacities = Design(connection, out texts);

            // K5 at 90°: le = 2Hb/sinθ + beoi, beoi = 10/(B/t)·(Fy t)/(Fyb tb)·Bb; φ 0.60 FEXX 0.707w le, φ = 0.75.
            double weld = 0.75 * 0.6 * 70 * 0.707 * 5 / 16 * (2 * 6 + 10 / (8 / 0.291) * 0.291 / 0.233 * 6);
            // With WeldD 5 read as 5/16 in, beoi = 10/27.49·(0.291/0.233)·6 ≈ 2.73 and le ≈ 14.73
            // in, giving ≈ 102.5 kips and a ratio ≈ 0.488. Single requires exactly one capacity of
            // each name, so this one-branch joint must report a single location for each.
            Assert.Equal(50 / weld, capacities.Single(c => texts.CapacityName(c.CapacityID) == "Weld strength").Ratio, 3);
            // For this loading, the interaction capacity is expected to equal the weld ratio to
            // three decimals.
            Assert.Equal(50 / weld, capacities.Single(c => texts.CapacityName(c.CapacityID) == "Weld interaction").Ratio, 3);
        }

        [Fact]
        public void ClassifierCallsOpposedBranchForcesKAndALoneBranchY()
        {
            // Both branch angles are 45°, with the flag false.
            var classifier = new ClassifierTwoBranchesLoads(45, 45, false);
            int? warning;
            List<string> notes;
            bool cross;

            // Same forces as the gapped K test: 60 and -60 on the two branches against chord
            // forces -100 and -184.85.
            IConnectionResult[] k = classifier.CalculateClassification(-100, -184.85, 0, 0, 0, 0, 60, 0, -60, 0, false, false, false, out warning, out notes, out cross);
            // Only one branch is loaded, with 40. 40·cos45 ≈ 28.28 matches both the chord
            // difference -128.28 − (-100) and the shear -28.28.
            IConnectionResult[] y = classifier.CalculateClassification(-100, -128.28, -28.28, 0, 0, 0, 40, 0, 0, 0, false, false, false, out warning, out notes, out cross);

            // Both branches go wholly, at 100%, into the K entry, and the next line checks that no
            // other entry receives any branch.
            Assert.Equal(new[] { 100.0, 100.0 }, k.Single(r => r.ConnectionType == ConnectionType.K).BracesResults.Select(b => b.Percentage));
            Assert.Empty(k.Where(r => r.ConnectionType != ConnectionType.K).SelectMany(r => r.BracesResults));
            // Assert.Single fails unless the Y entry holds exactly one branch.
            BranchResults alone = Assert.Single(y.Single(r => r.ConnectionType == ConnectionType.Y).BracesResults);
            Assert.Equal(BranchNumber.Branch1, alone.BranchNumber);
            Assert.Equal(40.0, alone.Axial, 6);
            // The second call overwrote warning, so only the Y case's warning is checked here.
            Assert.Null(warning);
        }

        [Fact]
        public void ThreeBranchClassifierSplitsTheLargerBranchAtItsOwnAngle()
        {
            // Branch 1 at 60° takes -100, branch 2 at 45° takes 50: branch 2 is taken whole and
            // branch 1 gives the part balancing its Ver, -50·sin45/sin60, to the same K entry.
            var classifier = new ClassifierThreeBranchesLoads(60, 45);
            int? warning;
            List<string> notes;

            // Only branch 2's 50 is balanced whole, so branch 1 splits into ≈ -40.82 in the first
            // K entry and a remainder of -100 + 40.82 ≈ -59.18.
            IConnectionResult[] results = classifier.CalculateClassification(-100, -14.645, 0, 0, 0, 0, -100, 0, 50, 0, 51.248, 0, out warning, out notes);

            BranchResults[] k1 = results[0].BracesResults;
            Assert.Equal(50.0, k1.Single(b => b.BranchNumber == BranchNumber.Branch2).Axial, 6);
            // -50·0.7071/0.8660 ≈ -40.82. Its component 40.82·sin60 ≈ 35.36 equals branch 2's
            // 50·sin45.
            Assert.Equal(-50 * Sin45 / Math.Sin(Math.PI / 3.0), k1.Single(b => b.BranchNumber == BranchNumber.Branch1).Axial, 6);
            // All K entries together carry the whole -100 of branch 1, so the ≈ -59.18 remainder
            // also lands in K entries rather than in another type.
            Assert.Equal(-100.0, results.Where(r => r.ConnectionType == ConnectionType.K).SelectMany(r => r.BracesResults).Where(b => b.BranchNumber == BranchNumber.Branch1).Sum(b => b.Axial), 6);
        }

        [Fact]
        public void BranchLayoutDecidesWhichZonesAreActive()
        {
            // The connection keeps its default layout.
            var connection = new TubularChordBranches(Guid.NewGuid(), Catalogue());
            // The view model gets its own catalogue instance. Zones are flattened and those
            // without Data are dropped. The array is kept, so the checks after the change read the
            // same zone objects without reassembling.
            IZone[] zones = new TubularChordBranches_VM(connection, Catalogue()).Assemble().SelectMany(r => AllZones(r.Zones)).Where(z => z.Data != null).ToArray();
            // Finds a zone by the ending of its Data type name; Single demands exactly one match
            // for each suffix.
            Func<string, IZone> zone = name => zones.Single(z => z.Data.GetType().Name.EndsWith(name));
            object layout = zone("_Zone1").Data;
            Assert.True(zone("_Zone3").IsActive);
            Assert.False(zone("_Zone5").IsActive);
            Assert.False((bool)layout.GetType().GetProperty("IsVisibleTopGap").GetValue(layout));

            // Writes HasUL on Zone1's data by reflection, as the editor does. The checks below
            // show the write reaches the connection, turns Zone5 on and Zone4 off, and shows the
            // top gap.
            layout.GetType().GetProperty("HasUL").SetValue(layout, true);

            Assert.True(connection.HasUL);
            Assert.True(zone("_Zone5").IsActive);
            Assert.False(zone("_Zone4").IsActive);
            Assert.True((bool)layout.GetType().GetProperty("IsVisibleTopGap").GetValue(layout));
        }

        /// <summary>
        /// Flattens depth-first with each parent before its children; a zone whose Children is null
        /// ends that branch.
        /// </summary>
        private static IEnumerable<IZone> AllZones(IEnumerable<IZone> zones)
        {
            return zones.SelectMany(zone => new[] { zone }.Concat(zone.Children == null ? new IZone[0] : AllZones(zone.Children.Items)));
        }

        /// <summary>
        /// Records the text provider type and the design delegate the component registers. The
        /// other two registrations are accepted and ignored.
        /// </summary>
        private class Registry : IConnectionDesignComponentRegisterer
        {
            public Type TextProvider;
            public Func<DesignConfiguration, LoadsChordBranches, TubularChordBranchesJoint, DesignParametersAISC, IDesign> Design;

            public void RegisterTextProvider(Type TextProvider)
            {
                this.TextProvider = TextProvider;
            }

            public void RegisterConnection<TConnection, TLoads, TJoint, TDesignParameters>(Func<DesignConfiguration, TLoads, TJoint, TDesignParameters, IDesign> Design)
                where TConnection : CDFConnection where TJoint : Joint
            {
                // The cast through object succeeds only if the registered delegate fits this exact
                // signature; otherwise it throws InvalidCastException. A later registration
                // replaces an earlier one.
                this.Design = (Func<DesignConfiguration, LoadsChordBranches, TubularChordBranchesJoint, DesignParametersAISC, IDesign>)(object)Design;
            }

            public void RegisterModelJointDataConversor<TModelJoint, TModelJointDesign, TLoads>(Action<TModelJoint, TModelJointDesign, TLoads> Conversor)
            {
            }

            public void RegisterConnectionViewModel<TConnection, TViewModel, TReport>()
            {
            }
        }

        private class Results : IDesignResultsCollector
        {
            /// <summary>
            /// Keyed by capacity and location, so a repeated report of the same pair replaces the
            /// earlier entry.
            /// </summary>
            public readonly Dictionary<Tuple<int, int>, RCapacity> Capacities = new Dictionary<Tuple<int, int>, RCapacity>();

            public void AddCapacity(RCapacity Capacity)
            {
                Capacities[Tuple.Create(Capacity.CapacityID, Capacity.Location)] = Capacity;
            }

            /// <summary>
            /// Checks, warnings and notes are discarded, because the tests read only capacities.
            /// </summary>
            public void AddCheck(RCheck Check)
            {
            }

            public void AddWarning(int Warning, WarningTypes Type, bool Critical)
            {
            }

            public void AddNote(string Note)
            {
            }
        }
    }
}
