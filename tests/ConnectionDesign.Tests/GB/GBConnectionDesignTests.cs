/*
 * Runs GB 50017-2013 connection design the way the program does: the component registers into a
 * recording Registry, a connection copies its inputs into a joint and design parameters, and the
 * delegate registered for the connection type, cast to its exact Func type, builds a design whose
 * Report pushes capacities into Results and equations into Report. Global units are mm and N for
 * each test, so catalogue values and hand calculations are in mm and N. The last tests call a
 * registered load conversor and the code's uniform force method directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Reports;
using GBConnectionDesign.Connections;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Loads;
using Xunit;

namespace ConnectionDesign.Tests.GB
{
    /// <summary>
    /// Part 104 (GB 50017-2013) as the program runs it: the component registers its connections
    /// and their builders and the model joints' load conversors; a connection fills its joint and
    /// the registered builder designs it. Lengths in mm, forces in N.
    /// </summary>
    public class GBConnectionDesignTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance per test, so every test starts in mm and N.
        /// </summary>
        public GBConnectionDesignTests()
        {
            SetUnits(LengthUnit.mm, ForceUnit.Newtons);
        }

        public void Dispose()
        {
            // Restores meters so tests outside this class keep their usual length unit.
            SetUnits(LengthUnit.Meters, ForceUnit.Newtons);
        }

        /// <summary>
        /// Only length and force vary; the other units are fixed. Internal and static so other test
        /// classes can reuse it.
        /// </summary>
        internal static void SetUnits(LengthUnit length, ForceUnit force)
        {
            GlobalUnitSystem.Set(new UnitSystemSpec
            {
                Length = length, Force = force, Angle = AngleUnit.Radians, Mass = MassUnit.Kilograms,
                Time = TimeUnit.Seconds, TemperatureAbsolute = TemperatureAbsoluteUnit.Celsius, TemperatureChange = TemperatureChangeUnit.Celsius
            }, null);
        }

        /// <summary>
        /// A GB catalogue: an HN beam on an HW column, an equal angle, Q235, M20 bolts of the
        /// grade the code reads f_v^b = 140 N/mm² for, and an E43 electrode.
        /// </summary>
        internal static TestDatabase Catalogue()
        {
            // Dimensions in mm, areas in mm² and stresses in N/mm², read under the units the
            // constructor sets.
            var database = new TestDatabase();
            database.Sections.Add(new Section("HN400X200X8X13", SectionShapes.IBeam) { d = 400, bf = 200, tf = 13, tw = 8, k = 29, Area = 8412, Sxx = 1.19e6, Syy = 1.74e5 });
            database.Sections.Add(new Section("HW300X300X10X15", SectionShapes.IBeam) { d = 300, bf = 300, tf = 15, tw = 10, k = 33, Area = 11980, Sxx = 1.36e6, Syy = 4.5e5 });
            database.Sections.Add(new Section("L100X10", SectionShapes.Angle) { a = 100, b = 100, T = 10, Area = 1926 });
            database.Materials.Add(new Material("Q235", MaterialTypes.Steel) { Fy = 235, Fu = 370, E = 206000 });
            database.Bolts.Add(new Bolt("M20", 20, BoltGrade.S88A325) { Area = 245 });
            database.Welds.Add(new Weld("E43", 160));
            return database;
        }

        /// <summary>
        /// One clip angle with the same number of bolt rows on both legs, one column each at 70 mm
        /// spacing, standard holes throughout and a single load case LC1 carrying only shear.
        /// </summary>
        private static CAngleBCF ClipAngle(IConnectionDatabase database, int rows, double shear)
        {
            var connection = new CAngleBCF(Guid.NewGuid(), database)
            {
                BeamSection = "HN400X200X8X13", BeamPlateMaterial = "Q235", SupportSection = "HW300X300X10X15", SupportPlateMaterial = "Q235",
                Angle = "L100X10", CangleMaterial = "Q235", Double = false,
                BeamPlateBoltsBolt = "M20", BeamPlateBoltsNcol = 1, BeamPlateBoltsNrow = rows, BeamPlateBoltsSpaV = Quantity.Parse("70 mm"),
                SupportPlateBoltsBolt = "M20", SupportPlateBoltsNcol = 1, SupportPlateBoltsNrow = rows, SupportPlateBoltsSpaV = Quantity.Parse("70 mm"),
                BeamPlateBoltsBoltHT = HoleTypes.Standard, BeamSidePlateBoltHT = HoleTypes.Standard,
                SupportPlateBoltsBoltHT = HoleTypes.Standard, SupSidePlateBoltHT = HoleTypes.Standard
            };
            int row = connection.Loads.Append();
            connection.Loads.Description[row] = "LC1";
            // The "R" format with the invariant culture writes the shear so it reads back
            // unchanged under any current culture.
            connection.Loads.V2[row] = Quantity.Parse(shear.ToString("R", System.Globalization.CultureInfo.InvariantCulture) + " N");
            return connection;
        }

        /// <summary>
        /// Registers the component, fills the registered joint from the connection, designs and
        /// reports through the builder the component registered for CAngleBCF.
        /// </summary>
        private static Results Design(CAngleBCF connection, IDesignReporterCallback reporter = null)
        {
            // A new registry per call; the cast below must name the exact generic arguments the
            // component registered for CAngleBCF, or it throws InvalidCastException.
            var registry = new Registry();
            ((IConnectionDesignComponent)new GBConnectionDesign.GBConnectionDesign()).RegisterTypes(registry);
            var joint = new ClipAngleJoint();
            var parameters = new DesignParametersGB();
            // Must run before the design: the builder reads the joint and parameters this fills.
            connection.AssingData(joint, parameters);
            var results = new Results();
            var design = (Func<DesignConfiguration, LoadsV2Ax, ClipAngleJoint, DesignParametersGB, IDesign>)registry.Designs[typeof(CAngleBCF)];
            // Report is where capacities reach the collector; building the design alone leaves
            // Results empty.
            design(new DesignConfiguration { ResultsCollector = results, DesignReporter = reporter }, connection.Loads, joint, parameters).Report();
            return results;
        }

        [Fact]
        public void RegisterTypesGivesTwentyConnectionsAndThirteenConversors()
        {
            var registry = new Registry();
            ((IConnectionDesignComponent)new GBConnectionDesign.GBConnectionDesign()).RegisterTypes(registry);
            // Dictionary.Add would throw if the component registered one connection type twice.
            Assert.Equal(20, registry.Designs.Count);
            Assert.Equal(13, registry.Conversors);
            Assert.Contains(typeof(GPlateBP), registry.Designs.Keys);
            Assert.NotNull(registry.TextProvider);
        }

        [Fact]
        public void ClipAngleBoltShearRatioAsByHand()
        {
            // Three rows and 90 kN of shear.
            Results results = Design(ClipAngle(Catalogue(), 3, 90000));

            // GB 50017-2013 (11.4.1-1): N_v^b = n_v π d²/4 f_v^b, one shear plane (single angle);
            // the shear shares equally among the beam side's three bolts.
            double nvb = 1 * Math.PI * 20 * 20 / 4 * 140;
            RCapacity boltShear = results.Capacities[GBConnectionDesign.LanguageStrings.CapacityDescriptors.ConnectorBeamBoltShear];
            Assert.Equal(90000.0 / 3 / nvb, boltShear.Ratio, 3);
            Assert.True(boltShear.Passed);
        }

        [Fact]
        public void AClipAngleOnAColumnFlangeGripsTheFlangeAndEndsAtItsTips()
        {
            var joint = new ClipAngleJoint();
            // Only copies inputs into the joint; nothing is designed.
            ClipAngle(Catalogue(), 3, 90000).AssingData(joint, new DesignParametersGB());

            // The support bolts grip the angle (10) and the column's flange (15), and the flange's
            // tips give the support's horizontal edge distance.
            Assert.Equal(25.0, joint.BoltLengthSupport, 6);
            // The edge distance is measured from the flange tips, so it is below the 300 mm flange
            // width.
            Assert.True(joint.SupportLeH < 300.0);
        }

        [Fact]
        public void OneBoltRowFailsOnBoltShearNamingItsClause()
        {
            var report = new Report();
            // One row carries all 90 000 N: ratio ≈ 90 000 / 43 982 ≈ 2.05, so the check fails and
            // the report records its equations.
            Results results = Design(ClipAngle(Catalogue(), 1, 90000), report);

            RCapacity boltShear = results.Capacities[GBConnectionDesign.LanguageStrings.CapacityDescriptors.ConnectorBeamBoltShear];
            Assert.False(boltShear.Passed);
            Assert.Equal(90000.0 / (Math.PI * 20 * 20 / 4 * 140), boltShear.Ratio, 3);
            // The report shows the failing capacity with the equation of GB 50017-2013 it rests on.
            Assert.Contains(report.Capacities[boltShear], equation => equation.Clause == "11.4.1-1");
        }

        [Fact]
        public void SinglePlateDesignsUnlessExtended()
        {
            var registry = new Registry();
            ((IConnectionDesignComponent)new GBConnectionDesign.GBConnectionDesign()).RegisterTypes(registry);
            var design = (Func<DesignConfiguration, LoadsV2Ax, SinglePlateJoint, DesignParametersGB, IDesign>)registry.Designs[typeof(SPlateBG)];
            // Returns null when the builder returns no design, so the caller can assert on it.
            Func<SinglePlateTypes, Results> run = type =>
            {
                var connection = new SPlateBG(Guid.NewGuid(), Catalogue())
                {
                    BeamSection = "HN400X200X8X13", BeamPlateMaterial = "Q235", SupportSection = "HN400X200X8X13", SupportPlateMaterial = "Q235",
                    PlateMaterial = "Q235", Bolt = "M20", Weld = "E43", SinglePlateType = type
                };
                int row = connection.Loads.Append();
                connection.Loads.Description[row] = "LC1";
                connection.Loads.V2[row] = Quantity.Parse("60000 N");
                var joint = new SinglePlateJoint();
                var parameters = new DesignParametersGB();
                connection.AssingData(joint, parameters);
                var results = new Results();
                IDesign designed = design(new DesignConfiguration { ResultsCollector = results }, connection.Loads, joint, parameters);
                // Report cannot be called on a design that was not built.
                if (designed == null) return null;
                designed.Report();
                return results;
            };

            // The plate the girder connection starts with is designed: its two beam bolts share the
            // shear, each against N_v^b = π d²/4 f_v^b (GB 50017-2013 11.4.1-1).
            RCapacity boltShear = run(SinglePlateTypes.Continuous).Capacities[GBConnectionDesign.LanguageStrings.CapacityDescriptors.ConnectorBeamBoltShear];
            // Two bolts share 60 000 N: 30 000 / 43 982 ≈ 0.682.
            Assert.Equal(60000.0 / 2 / (Math.PI * 20 * 20 / 4 * 140), boltShear.Ratio, 3);
            // GB 50017-2013 designs no extended single plate: the builder gives no design.
            Assert.Null(run(SinglePlateTypes.Extended));
        }

        [Fact]
        public void BraceSplicePlateRuptureIsOnOnePlatesNetSection()
        {
            var registry = new Registry();
            ((IConnectionDesignComponent)new GBConnectionDesign.GBConnectionDesign()).RegisterTypes(registry);
            var design = (Func<DesignConfiguration, LoadsCBB, GussetBeamBracesJoint, DesignParametersGB, IDesign>)registry.Designs[typeof(GBConnectionDesign.Connections.GPlateCBB)];
            TestDatabase database = Catalogue();
            // Extra sections for the brace and a tee, added to the shared catalogue for this test
            // only.
            database.Sections.Add(new Section("HW200X200X8X12", SectionShapes.IBeam) { d = 200, bf = 200, tf = 12, tw = 8, k = 26, Area = 6353 });
            database.Sections.Add(new Section("T100X200", SectionShapes.Tee) { d = 100, bf = 200, tf = 12, tw = 8, Area = 3177 });
            var connection = new GBConnectionDesign.Connections.GPlateCBB(Guid.NewGuid(), database)
            {
                Column_Section = "HW300X300X10X15", RightBeam_Section = "HN400X200X8X13", LeftBeam_Section = "HN400X200X8X13", URBrace_Section = "HW200X200X8X12",
                URBrace_Splice_Material = "Q235", URBrace_Splice_t = Quantity.Parse("10 mm"), URBrace_Splice_Double = false, URBrace_Splice_Bolts_bolt = "M20",
                URBrace_Splice_Bolts_nrow = 3, URBrace_Splice_Bolts_ncol = 3, URBrace_Splice_Bolts_spaV = Quantity.Parse("70 mm"), URBrace_Splice_Bolts_spaH = Quantity.Parse("70 mm"),
                URBrace_Splice_Lev = Quantity.Parse("40 mm"), URBrace_Splice_Leh = Quantity.Parse("40 mm")
            };
            int row = connection.Loads.Append();
            connection.Loads.Description[row] = "LC1";
            // 300 kN of axial force in the first brace.
            connection.Loads.Brace1Axial[row] = Quantity.Parse("300000 N");
            // The DXF joint subclass is passed where the builder expects a GussetBeamBracesJoint.
            var joint = new GussetBeamBracesJointDXF();
            var parameters = new DesignParametersGB();
            connection.AssingData(joint, parameters);
            var results = new Results();
            design(new DesignConfiguration { ResultsCollector = results }, connection.Loads, joint, parameters).Report();

            // One 10 mm plate, 2·40 + 2·70 = 220 wide, less its three M20 holes (d_h = d + 4 mm):
            // A_n = 220·10 − 3·10·24, against N = 0.7 f_u A_n (GB 50017-2013 7.1.1-2).
            RCapacity rupture = results.Capacities[GBConnectionDesign.LanguageStrings.CapacityDescriptors.ConnectorBeamTensileRupture];
            // A_n = 2200 − 720 = 1480 mm², so N = 0.7·370·1480 = 383 320 N.
            Assert.Equal(0.7 * 370 * (220 * 10 - 3 * 10 * 24), rupture.Capacity, 3);
        }

        [Fact]
        public void ConversorFillsTheLoadsFromTheModelJoint()
        {
            var component = new GBConnectionDesign.GBConnectionDesign();
            var registry = new Registry();
            ((IConnectionDesignComponent)component).RegisterTypes(registry);
            var loadsData = new ModelJointDesignLoadsInformation(2);
            loadsData.SetLoad(0, "DL+LL", DesignLoadType.Design);
            loadsData.SetLoad(1, "EQ", DesignLoadType.Seismic);
            // Built directly rather than through the factory; false means no opposite beam.
            var modelJoint = new ModelJointBeamColumnFlange(1, loadsData, false, Catalogue(), null);
            modelJoint.Beam.Forces.Ps[0] = 10000;
            modelJoint.Beam.Forces.Vt[0] = 80000;
            modelJoint.Beam.Forces.Ps[1] = -5000;
            modelJoint.Beam.Forces.Vt[1] = 20000;
            // Design parameters from the component's own factory, passed untyped through
            // DynamicInvoke.
            object designParameters = ((GBConnectionDesign.IGBConnectionDesign)component).ModelJointFactory.CreateModelJointDesignSupportBeamMomentGB();
            var loads = new LoadsV2Ax("Loads");

            // Single throws if no conversor, or more than one, is registered for this joint and
            // loads pair.
            Delegate conversor = registry.ConversorsFor.Single(c => c.Item1 == typeof(ModelJointBeamColumnFlange) && c.Item2 == typeof(LoadsV2Ax)).Item3;
            // Arguments go in the order of the registered Action: model joint, design parameters,
            // loads.
            conversor.DynamicInvoke(modelJoint, designParameters, loads);

            // One loads row per load case; shear Vt becomes V2 and Ps becomes Axial, with
            // descriptions copied.
            Assert.Equal(2, loads.Count);
            Assert.Equal("EQ", loads.Description[1]);
            Assert.Equal(80000, loads.V2[0].ToDouble(), 6);
            Assert.Equal(-5000, loads.Axial[1].ToDouble(), 6);
        }

        [Fact]
        public void UniformForceMethodSplitsOneBraceForceAsByHand()
        {
            // A code object over an empty weld group list is enough to call EdgeForces.
            var code = new GBConnectionDesign.GB50017_2013.DesignCode.DesignCodeGB(new GBConnectionDesign.TWeldGroupList());
            double hb, hc, vb, vc, mb, mc;

            // A brace at 45° (tan θ = 1) pulling 500 kN on a gusset between a beam (e_b = 200 mm)
            // and a column (e_c = 150 mm) flange, beam geometry fixed: β = β̄ = 250 mm, so
            // α = (β + e_b) tan θ − e_c = 300 mm against ᾱ = 280 mm.
            code.EdgeForces(UFMMomentAppliedToInterface.BeamAndColumnGeometryRigid, 1.0, 200, 150, 250, 280, 500000, 0,
                out hb, out hc, out vb, out vc, out mb, out mc);

            // r = √(450² + 450²) ≈ 636.4 mm, so H_b = 300·500 000/r ≈ 235 702 N and V_b ≈ 157 135
            // N.
            double r = Math.Sqrt((300 + 150) * (300 + 150) + (250 + 200) * (250 + 200));
            Assert.Equal(300 * 500000 / r, hb, 3);
            Assert.Equal(150 * 500000 / r, hc, 3);
            Assert.Equal(200 * 500000 / r, vb, 3);
            Assert.Equal(250 * 500000 / r, vc, 3);
            // The beam interface takes the moment V_b(α − ᾱ) ≈ 157 135 × 20 ≈ 3.14e6 N·mm.
            Assert.Equal(200 * 500000 / r * (300 - 280), mb, 3);
            // With beam geometry fixed, the column interface carries no moment.
            Assert.Equal(0, mc, 6);
            // The interfaces carry the brace force: H_b + H_c = P cos θ, V_b + V_c = P sin θ.
            Assert.Equal(500000 * Math.Sqrt(0.5), hb + hc, 3);
        }

        /// <summary>
        /// Records what the component registers so tests can count it and fetch delegates; view
        /// models are ignored.
        /// </summary>
        internal class Registry : IConnectionDesignComponentRegisterer
        {
            public Type TextProvider;
            public readonly Dictionary<Type, object> Designs = new Dictionary<Type, object>();
            public readonly List<Tuple<Type, Type, Delegate>> ConversorsFor = new List<Tuple<Type, Type, Delegate>>();

            public int Conversors => ConversorsFor.Count;

            public void RegisterTextProvider(Type TextProvider)
            {
                this.TextProvider = TextProvider;
            }

            public void RegisterConnection<TConnection, TLoads, TJoint, TDesignParameters>(Func<DesignConfiguration, TLoads, TJoint, TDesignParameters, IDesign> Design)
                where TConnection : CDFConnection where TJoint : Joint
            {
                // Keyed by connection type; a second registration of the same type throws.
                Designs.Add(typeof(TConnection), Design);
            }

            public void RegisterModelJointDataConversor<TModelJoint, TModelJointDesign, TLoads>(Action<TModelJoint, TModelJointDesign, TLoads> Conversor)
            {
                // Keyed by model joint type and loads type only; the design parameters type is not
                // kept.
                ConversorsFor.Add(Tuple.Create(typeof(TModelJoint), typeof(TLoads), (Delegate)Conversor));
            }

            public void RegisterConnectionViewModel<TConnection, TViewModel, TReport>()
            {
            }
        }

        /// <summary>
        /// Keeps only capacities with their equations and the data tables; every other report call
        /// is discarded.
        /// </summary>
        internal class Report : IDesignReporterCallback
        {
            public readonly Dictionary<RCapacity, EquationLogEntry[]> Capacities = new Dictionary<RCapacity, EquationLogEntry[]>();

            public readonly List<IDataTable> Tables = new List<IDataTable>();

            public void WriteCapacity(RCapacity Capacity, EquationLogEntry[] Equations)
            {
                // A capacity written twice keeps its last equation list.
                Capacities[Capacity] = Equations;
            }

            public void BeginParagraph(EParagraphType Type, string Text)
            {
            }

            public void EndParagraph()
            {
            }

            public void WriteTitle(string Text, ETitleType Type)
            {
            }

            public void WriteText(string Text)
            {
            }

            public void WriteCheck(RCheck Check)
            {
            }

            public void WriteDataTable(string Text, IDataTable Table)
            {
                Tables.Add(Table);
            }

            public void WriteRatio(string Heading, RCapacity Critical)
            {
            }

            public void WriteWarning(int Warning, WarningTypes Type)
            {
            }
        }

        internal class Results : IDesignResultsCollector
        {
            /// <summary>
            /// Keyed by CapacityID, so a later capacity with the same ID replaces an earlier one
            /// and tests read the last reported.
            /// </summary>
            public readonly Dictionary<int, RCapacity> Capacities = new Dictionary<int, RCapacity>();

            public void AddCapacity(RCapacity Capacity)
            {
                Capacities[Capacity.CapacityID] = Capacity;
            }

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
