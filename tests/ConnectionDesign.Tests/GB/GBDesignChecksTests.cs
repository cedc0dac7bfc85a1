using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using GBConnectionDesign.Connections;
using GBConnectionDesign.LanguageStrings;
using GBConnectionDesign.Loads;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Loads;
using Xunit;
using static ConnectionDesign.Tests.GB.GBConnectionFaultsTests;
using Capacity = GBConnectionDesign.LanguageStrings.CapacityDescriptors;

namespace ConnectionDesign.Tests.GB
{
    /// <summary>
    /// GB 50017-2013 (104): the checks and capacities a design reports, the load peaks they rest
    /// on and the captions the report and dropdowns show. Lengths in mm, forces in N.
    /// </summary>
    public class GBDesignChecksTests : IDisposable
    {
        public GBDesignChecksTests()
        {
            GBConnectionDesignTests.SetUnits(LengthUnit.mm, ForceUnit.Newtons);
        }

        public void Dispose()
        {
            GBConnectionDesignTests.SetUnits(LengthUnit.Meters, ForceUnit.Newtons);
        }

        private static TestDatabase Catalogue()
        {
            TestDatabase database = GBConnectionFaultsTests.Catalogue();
            database.Materials.Add(new Material("Q345", MaterialTypes.Steel) { Fy = 345, Fu = 470, E = 206000 });
            database.Bolts.Add(new Bolt("M20HS", 20, BoltGrade.S88A325) { Area = 245, SlipClass = BoltSlipClass.Class_A, IsPreStressed = true, MinimumPretension = 155000 });
            return database;
        }

        /// <summary>
        /// Fills the joint the connection's [Design] attribute names, designs and reports it
        /// through the builder the component registered for the connection.
        /// </summary>
        private static Results Design(CDFConnection Connection)
        {
            var results = new Results();
            GBConnectionFaultsTests.Design(Connection, results);
            return results;
        }

        [Fact]
        public void EndPlateSlotsLengthenTheEdgeDistanceOnlyWhenVertical()
        {
            Func<SlotDirection, RCheck> edge = (Slot) =>
            {
                var connection = new EndPlateCS(Guid.NewGuid(), Catalogue())
                {
                    ColumnSection = "P219X8", ColumnMaterial = "Q235", tp = Value("20 mm"), EndPlateMaterial = "Q235", EndPlateWeldsWeld = "E43",
                    Bolt = "M20", Nbolts = 6, DistanceToColumn = Value("40 mm"), Leh = Value("40 mm"),
                    EndPlateBoltHT = HoleTypes.LongSlot, EndPlateBoltVertSlot = Slot
                };
                int row = connection.Loads.Append();
                connection.Loads.Description[row] = "LC1";
                connection.Loads.Axial[row] = Value("100 kN");
                return Design(connection).Checks.First(c => c.Text == LanguageReport.HorizontalEdgeDistance);
            };

            // The long slot of an M20 bolt is l = 20 + 17 mm: with vertical slots the plate's edge
            // distance counts as e = e_1 + l/2, with horizontal ones as given.
            Assert.Equal(40 + 37 / 2.0, edge(SlotDirection.Vertical).Value, 6);
            Assert.Equal(40, edge(SlotDirection.Horizontal).Value, 6);
        }

        [Fact]
        public void SeismicFlangeCoverPlateDemandIsTheBeamsPlasticMoment()
        {
            var connection = new FlangeCoverPlateBS(Guid.NewGuid(), Catalogue())
            {
                Section = "HN400X200X8X13", BeamPlateMaterial = "Q345", TopFPlateMaterial = "Q235", FPlatedBeamPlateBoltsBolt = "M20", SeismicProvisions = true
            };
            int row = connection.Loads.Append();
            connection.Loads.Description[row] = "LC1";
            connection.Loads.M33[row] = Value("100 kN*m");

            RCapacity ultimate = Design(connection).Capacities.First(c => c.CapacityID == Capacity.CoverPlateUltimateMomentBearing);

            // The splice's ultimate moment is checked against the beam's plastic moment
            // M_p = W_p f_y, W_p = b_f t_f (h − t_f) + t_w (h − 2 t_f)²/4, at the beam's f_y (Q345),
            // whatever the cover plates' steel (Q235).
            double wp = 200 * 13 * (400 - 13) + 0.25 * 8 * (400 - 26) * (400 - 26);
            Assert.Equal(wp * 345, ultimate.Solicitation, 0);
        }

        [Fact]
        public void SinglePlateBeamBearingIsCheckedForBearingTypeBolts()
        {
            Func<string, List<RCapacity>> run = (Bolt) =>
            {
                var connection = new SPlateBG(Guid.NewGuid(), Catalogue())
                {
                    BeamSection = "HN400X200X8X13", BeamPlateMaterial = "Q235", SupportSection = "HN400X200X8X13", SupportPlateMaterial = "Q235",
                    PlateMaterial = "Q235", plateTp = Value("8 mm"), Bolt = Bolt, Nrow = 3, SpaV = Value("70 mm"), Lev = Value("40 mm"), Weld = "E43", WeldSize = Value("6 mm")
                };
                int row = connection.Loads.Append();
                connection.Loads.Description[row] = "LC1";
                connection.Loads.V2[row] = Value("90 kN");
                return Design(connection).Capacities;
            };

            // Bearing-type bolts: N_c^b = d Σt f_c^b (GB 50017-2013 11.4.1-3) for each of the three
            // bolts, on the thinner of the 8 mm plate and the 8 mm web, f_c^b = 470 for f_u = 370.
            RCapacity bearing = run("M20").Single(c => c.CapacityID == Capacity.ConnectorBeamBearing);
            Assert.Equal(3 * 20 * 8 * 470.0, bearing.Capacity, 3);
            Assert.Equal(90000, bearing.Solicitation, 3);
            // Friction-type bolts carry the shear by friction: no bearing check.
            Assert.DoesNotContain(run("M20HS"), c => c.CapacityID == Capacity.ConnectorBeamBearing);
        }

        [Fact]
        public void BraceRuptureTakesTheFrictionFormOnlyForFrictionBolts()
        {
            Func<string, RCapacity> rupture = (Bolt) =>
            {
                TestDatabase database = Catalogue();
                database.Sections.Add(new Section("T100X200", SectionShapes.Tee) { d = 100, bf = 200, tf = 12, tw = 8, Area = 3177 });
                var connection = new GBConnectionDesign.Connections.GPlateCBB(Guid.NewGuid(), database)
                {
                    Column_Section = "HW300X300X10X15", RightBeam_Section = "HN400X200X8X13", LeftBeam_Section = "HN400X200X8X13", URBrace_Section = "HN400X200X8X13",
                    URBrace_WithAngles = true, URBrace_Claw_Bolts_bolt = Bolt, URBrace_Claw_Bolts_nrow = 6,
                    URBrace_WithPlates = true, URBrace_Splice_Bolts_bolt = Bolt, URBrace_Splice_Bolts_nrow = 2, URBrace_Splice_Bolts_ncol = 2
                };
                int row = connection.Loads.Append();
                connection.Loads.Description[row] = "LC1";
                connection.Loads.Brace1Axial[row] = Value("300 kN");
                return Design(connection).Capacities.Single(c => c.CapacityID == Capacity.BraceAxialRupture);
            };

            // The brace's net section, bolted by claw angles (6 bolts in a line) and splice plates
            // (2 by 2): N = 0.7 f_u A_n for bearing-type bolts, and 0.7 f_u A_n / (1 − 0.5 n_1/n)
            // for friction-type ones, n_1 = 6 + 2 bolts at the section of n = 6 + 4
            // (GB 50017-2013 7.1.1-2, 7.1.1-3).
            Assert.Equal(rupture("M20HS").Capacity * (1 - 0.5 * 8 / 10), rupture("M20").Capacity, 3);
        }

        [Fact]
        public void SinglePlateSpliceReportsEachBeamsBoltShear()
        {
            var connection = new SPlateBSBS(Guid.NewGuid(), Catalogue())
            {
                LMemberSection = "HN400X200X8X13", LMemberPlateMaterial = "Q235", RMemberSection = "HN400X200X8X13", RMemberPlateMaterial = "Q235",
                LPlateMaterial = "Q235", LMemberPlateBoltsBolt = "M20", RMemberPlateBoltsBolt = "M20", LMemberPlateBoltsNrow = 3, RMemberPlateBoltsNrow = 3
            };
            int row = connection.Loads.Append();
            connection.Loads.Description[row] = "LC1";
            connection.Loads.V2[row] = Value("60 kN");

            var joint = new BSShearPlateJoint();
            var parameters = new DesignParametersGB();
            connection.AssingData(joint, parameters);
            // A beam splice's joint (the connection leaves its position unset).
            joint.SupportPositionType = JointType.BeamSplice;
            var results = new Results();
            // The component's builder designs the splice as a pair of single plates.
            Type builder = typeof(GBConnectionDesign.GBConnectionDesign).Assembly.GetType("GBConnectionDesign.Builders.GB50017_2013_Builder");
            var design = (IDesign)builder.GetMethod("DesignSinglePlateBeamSplice").Invoke(Activator.CreateInstance(builder, true),
                new object[] { new DesignConfiguration { ResultsCollector = results }, connection.Loads, joint, parameters });

            design.Report();

            List<RCapacity> boltShear = results.Capacities.Where(c => c.CapacityID == Capacity.ConnectorBeamBoltShear).ToList();
            // Each beam's side of the plate (left 1, right 2) is bolted: its bolts' shear against
            // N_v^b = π d²/4 f_v^b (GB 50017-2013 11.4.1-1).
            Assert.Equal(new[] { 1, 2 }, boltShear.Select(c => c.Location));
            Assert.All(boltShear, c => Assert.Equal(Math.PI * 20 * 20 / 4 * 140, c.Capacity, 3));
        }

        [Fact]
        public void ConnectionPositionCaptionsNameTheirSide()
        {
            // Left and right as a stiffener's sides, both as a base plate's "both".
            Assert.Equal(TransverseStiffenerLocation.LeftSide.Description(), ConnectionPosition.Left.Description());
            Assert.Equal(TransverseStiffenerLocation.RightSide.Description(), ConnectionPosition.Right.Description());
            Assert.Equal(BasePlateLocationOnSupport.Both.Description(), ConnectionPosition.Both.Description());
        }

        [Fact]
        public void PeakAxialCompressionIsTheLargestCompressiveMagnitude()
        {
            var cursor = new LoadsCursor();
            cursor.Add(0, "LC1");
            cursor.Add(1, "LC2");
            cursor.Add(2, "LC3");
            double[] axial = { -30000, -50000, 20000 };
            var singlePlate = new SupportBeamDesignLoadsSinglePlateGB(cursor);
            var directlyWelded = new SupportBeamDesignLoadsDWPlateGB(cursor);
            var column = new ColumnDesignLoadsMomentConnectionsGB(cursor, false);
            for (int i = 0; i < axial.Length; i++)
            {
                singlePlate.Assign(i, cursor.Description(i), 10000, axial[i], 0, 0, 0, DesignLoadType.Design);
                directlyWelded.Assign(i, cursor.Description(i), 10000, axial[i], 0, 0, 0, 0, DesignLoadType.Design);
                column.Assign(i, cursor.Description(i), 10000, axial[i], 0, 0, 0, 0, DesignLoadType.Design);
            }

            // Compression is negative in the loads; its peak is the largest magnitude, 50 kN, as
            // the peak tension is 20 kN.
            foreach (IDesignLoads loads in new IDesignLoads[] { singlePlate, directlyWelded })
            {
                Assert.Equal(50000, loads.MaxAxialCompression(), 6);
                Assert.Equal(20000, loads.MaxAxialTension(), 6);
            }
            Assert.Equal(50000, column.MaxAxialCompression(), 6);
        }

        /// <summary>
        /// Every capacity and check a design reports, in order.
        /// </summary>
        private class Results : IDesignResultsCollector
        {
            public readonly List<RCapacity> Capacities = new List<RCapacity>();

            public readonly List<RCheck> Checks = new List<RCheck>();

            public void AddCapacity(RCapacity Capacity)
            {
                Capacities.Add(Capacity);
            }

            public void AddCheck(RCheck Check)
            {
                Checks.Add(Check);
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
