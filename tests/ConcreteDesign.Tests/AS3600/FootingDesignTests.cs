using System;
using System.Collections;
using System.Data;
using System.Threading.Tasks;
using ConcreteElementDesignHost;
using LanvoMex;
using MiriTia.AS3600_2018.Footing;
using scisde;
using Xunit;

namespace ConcreteDesign.Tests.AS3600
{
    /// <summary>
    /// A pad footing designed to AS 3600-2018 (code 15) through the footing manager (107), which
    /// takes the code's footing element (021), as the example host does: a 400 × 400 column,
    /// 1000 kN service and 1320 kN factored, a safe bearing capacity of 200 kPa, concrete 24 kN/m³,
    /// f'c 32, fsy 500, cover 50, N12 to N20 bars at 100 to 300 mm in steps of 25.
    /// </summary>
    public class FootingDesignTests
    {
        private static Footing Pad()
        {
            var footing = new Footing
            {
                Code = 15, ColumnL = 400, ColumnB = 400, Cover = 50, Fc = 32, Fsy = 500, ConcreteWt = 24, SoilWt = 18, FoundingDepth = 1,
                Sbc = 200, Friction = 0.5, SlidingFactor = 1.5, OverturningFactor = 1.5,
                Start = new double[] { 1000, 1000, 300 }, Steps = new double[] { 50, 25 }, Spacing = new double[] { 100, 300, 25 }
            };
            footing.Bars["12"] = 113.0;
            footing.Bars["16"] = 201.0;
            footing.Bars["20"] = 314.0;
            footing.Service.Add(new double[] { 1, 1000, 0, 0, 0, 0 });
            footing.Ultimate.Add(new double[] { 2, 1320, 0, 0, 0, 0 });
            return footing;
        }

        [Fact]
        public void APadIsSizedForBearingDeepenedForPunchingAndGivenBarsForFlexure()
        {
            clswReturnCollectionparm r = Program.DesignFooting(Pad());

            Assert.False(r.FoundFail);
            // Plan: (1000 + 24 A D) / A <= 200 at D 0.375 needs A >= 5.236 m², so 2300 square
            // (from 1000 in steps of 50): q = 1000 / 5.29 + 9 = 198.0 kPa.
            Assert.Equal(2300, r.Bf);
            Assert.Equal(2300, r.Lf);
            Assert.Equal(1000 / 5.29 + 24 * 0.375, r.MaxPressure, 6);

            // Punching (9.3): d = D - cover - 16, u = 4 (400 + d), fcv = 0.34 sqrt(f'c) for a
            // square column, phi Vuo = 0.75 u d fcv against 1320 (A - (400 + d)²) / A.
            Func<double, double[]> punching = depth =>
            {
                double d = depth - 66, u = 4 * (400 + d);
                return new[] { 0.75 * u * d * 0.34 * Math.Sqrt(32) / 1000, 1320 * (5.29e6 - (400 + d) * (400 + d)) / 5.29e6 };
            };
            Assert.True(punching(350)[0] < punching(350)[1]);
            Assert.True(punching(375)[0] > punching(375)[1]);
            Assert.Equal(375, r.D);
            Assert.Equal(4 * (400 + 309), r.punchingperimeter, 6);

            // Flexure at the column face (8.1): M* = 1320 / 5.29 × 0.95² / 2 × 2.3 = 259.0 kN·m,
            // Ast = alpha2 f'c b d / fsy (1 - sqrt(1 - 2 M* / (0.85 alpha2 f'c b d²))), bars along
            // L at d = 375 - 58, along B at 375 - 74.
            double alpha2 = 0.85 - 0.0015 * 32, moment = 1320 / 5.29 * 0.95 * 0.95 / 2 * 2.3;
            Func<double, double> ast = d => alpha2 * 32 / 500 * 2300 * d * (1 - Math.Sqrt(1 - 2 * moment * 1e6 / (0.85 * alpha2 * 32 * 2300 * d * d)));
            Assert.Equal(ast(317), r.BotLSAst, 3);
            Assert.Equal(ast(301), r.BotSSAst, 3);
            // N12 over 2300: 2.3 × 113 / 1974 = 0.132 m, down to 0.125, ceil(2300/125) + 1 = 20
            // bars; 2086 mm² takes 0.100 and 24 bars.
            DataRow alongL = r.BottomLSDt.Rows[0], alongB = r.BottomSSDt.Rows[0];
            Assert.Equal(new object[] { 12.0, 0.125, 20 }, new[] { alongL["BarDia"], alongL["Spacing"], alongL["Bars"] });
            Assert.Equal(new object[] { 12.0, 0.1, 24 }, new[] { alongB["BarDia"], alongB["Spacing"], alongB["Bars"] });
        }

        private static Footing PadUnderAMoment()
        {
            Footing footing = Pad();
            footing.ColumnL = footing.ColumnB = 450;
            footing.Sbc = 250;
            footing.FoundingDepth = 1.2;
            footing.Service[0] = new double[] { 1, 900, 150, 0, 0, 0 };
            footing.Ultimate[0] = new double[] { 2, 1250, 210, 0, 0, 0 };
            return footing;
        }

        [Fact]
        public void APadUnderAMomentWithNoHorizontalShearTakesVStarInThePunchingMomentTerm()
        {
            clswReturnCollectionparm r = Program.DesignFooting(PadUnderAMoment());

            // 9.3.4 at D 400 on 2350 square: d 334, u = 4 (450 + 334) = 3136, V* = 1250 (A - 0.784²)
            // / A = 1110.87 kN, phi Vu = 0.75 u d 0.34 sqrt(32) / (1 + u M*v / (8 V* a d)) = 1177.64
            // kN; at D 375 it is 1038.16 < 1119.61 kN.
            Assert.False(r.FoundFail);
            Assert.Equal(new[] { 2350.0, 400 }, new[] { r.Lf, r.D });
            double d = 334, u = 4 * (450 + d), vStar = 1250 * (5.5225 - 0.784 * 0.784) / 5.5225;
            Assert.Equal(vStar, r.StepCritical[7, 5, 1], 6);
            Assert.Equal(0.75 * u * d * 0.34 * Math.Sqrt(32) / 1000 / (1 + u * 210e6 / (8 * vStar * 1e3 * (450 + d) * d)), r.StepCritical[8, 5, 1], 6);
        }

        [Fact]
        public void ThePadReportsPunchingCapacityIsTheDesigns()
        {
            Footing footing = PadUnderAMoment();
            clswReturnCollectionparm r = Program.DesignFooting(footing);
            clswInsertDesignManagerparm input = footing.DesignInput();
            // The program's design forces for the report: [0..7, check, 0] combination, Pu, Mux,
            // Muy, pressure, column, Vx, Vy; check 4 is punching (no horizontal shear here).
            var forces = new double[8, 5, 1];
            forces[1, 4, 0] = 1250;
            forces[2, 4, 0] = 210;
            forces[4, 4, 0] = r.StepCritical[5, 5, 1];
            var shearBars = new DataTable();
            foreach (string column in new[] { "BarDia", "Spacing", "Legs" })
                shearBars.Columns.Add(column, typeof(double));

            clswRtnCalRgCollparm report = new ScFootingDesManager(1, 1, 1, 1, 0).CalculateReportGenrator(new clswAssignCalValparm
            {
                BarAreaACI = input.BarAreaACI, DsgnLcForce = input.DsgnLcForce, FootingOptionArray = input.FootingOptionArray, FootingType = 2, wDsgnForce = forces,
                CalCuLateVal = new double[] { r.Lf, r.Bf, r.D, 58, 74, 0, 0, 0, 0, 0, 0, 0, 0, 1, 0, 0, 0 }, wStpDsgnForce = r.StepCritical,
                BottomSSDt = r.BottomSSDt, BottomLSDt = r.BottomLSDt, ShearSSDT = shearBars, SheareLSDT = shearBars, ReinforcementValue = input.ReinforcementValue,
                PunchingDeff = r.PunchingDeff, Stepdata = r.Stepdata, punchingarea = 784 * 784, punchingperimeter = r.punchingperimeter, DesignCodeId_Prop = 15, CrackWitdth = "0"
            });

            // phi Vu (NaN while the term divided by the column's zero shear).
            Assert.Equal(Math.Round(r.StepCritical[8, 5, 1], 2), report.DsgnFrTwoWyShr[30]);
        }

        /// <summary>
        /// The one-way shear check along D (the element's StepCheck) of a 1500 × 4400 pad, 400
        /// deep, 2000 mm² each way, under 1320 kN: V* passes phi Vuc there, so the check sets the
        /// D steel ratio from the D section's shear report. A moment about the other axis
        /// (MomentY, bending along B) changes only the B section's.
        /// </summary>
        [Fact]
        public void TheOneWayShearCheckAlongDTakesTheDSectionsOwnReport()
        {
            Func<double, double> ptd = momentY =>
            {
                Footing footing = Pad();
                footing.Ultimate[0] = new double[] { 2, 1320, 0, momentY, 0, 0 };
                clswInsertDesignManagerparm input = footing.DesignInput();
                var steps = new double[6, 6];
                steps[1, 1] = 4400;
                steps[2, 1] = 1500;
                steps[3, 1] = 400;
                return new SCFootingDEAS3600_2018().StepCheck(input.FootingOptionArray, input.DsgnLcForce, new double[] { 1500, 4400, 1, 0.5, 0.5, 74, 58, 2000, 2000 }, steps, false, 4, input).Ptd;
            };

            Assert.NotEqual(0.5, ptd(0));
            Assert.Equal(ptd(0), ptd(50), 12);
        }

        /// <summary>
        /// The user's 2300 square pad, 300 deep, under 1320 kN and Mz* 500 kN·m, checked as given:
        /// punching fails. The one-way check along D takes Mz* as the bending moment on its
        /// section, as the check along B takes My*, not as a torsion that crushes the section.
        /// </summary>
        [Fact]
        public void TheOneWayShearCheckAlongDTakesMzAsBending()
        {
            Footing footing = Pad();
            footing.Ultimate[0] = new double[] { 2, 1320, 500, 0, 0, 0 };
            clswInsertDesignManagerparm input = footing.DesignInput();
            input.FootingValues = new double[] { 2300, 2300, 300, 0 };
            modGeneral.CodeID = 15;

            clswReturnCollectionparm r = new ScFootingDesManager(1, 1, 1, 1, 0).RedesignPadFooting(input);

            Assert.True(r.FoundFail);
            Assert.Equal("Punching shear", r.FailedCheck);
        }

        /// <summary>
        /// The pad stepped (type 3, steps set in by 300): under a 300 cap it fails flexure at the
        /// cap; with no cap (no largest depth, founded at ground level) 6000 kN factored deepens it
        /// until the plan's bearing fails, which a deeper footing only makes worse.
        /// </summary>
        [Theory]
        [InlineData(300, 1, 1320, "Flexure")]
        [InlineData(0, 0, 6000, "Bearing pressure")]
        public void ASteppedFootingThatDeepeningCannotCureEndsAsFailing(double maxDepth, double foundingDepth, double ultimate, string check)
        {
            Footing footing = Pad();
            footing.MaxDepth = maxDepth;
            footing.FoundingDepth = foundingDepth;
            footing.Ultimate[0][1] = ultimate;
            clswInsertDesignManagerparm input = footing.DesignInput();
            input.FootingType = 3;
            input.FootingValues[3] = 300;
            modGeneral.CodeID = 15;
            clswReturnCollectionparm r = null;
            var design = Task.Run(() => r = new ScFootingDesManager(1, 1, 1, 1, 0).AutoDesignFootings(input));

            Assert.True(design.Wait(TimeSpan.FromSeconds(30)), "the design still runs");
            Assert.True(r.FoundFail);
            Assert.Equal(check, r.FailedCheck);
        }

        /// <summary>
        /// The pad stepped under an 800 column and 10000 kN factored, 1200 deep with its first
        /// step fixed at 500: the 700 left holds one whole 500, so 3 steps, and the top one is
        /// punched round the column, u = 4 (800 + 1134), where phi Vuo passes.
        /// </summary>
        [Fact]
        public void AFixedFirstStepLeavesAWholeNumberOfSteps()
        {
            Footing footing = Pad();
            footing.ColumnL = footing.ColumnB = 800;
            footing.Start[2] = 1200;
            footing.Ultimate[0][1] = 10000;
            clswInsertDesignManagerparm input = footing.DesignInput();
            input.FootingType = 3;
            input.FootingValues[3] = 300;
            input.FootingOptionArray[7] = 500;
            modGeneral.CodeID = 15;

            clswReturnCollectionparm r = new ScFootingDesManager(1, 1, 1, 1, 0).AutoDesignFootings(input);

            Assert.False(r.FoundFail);
            Assert.Equal(3, r.Steps);
            Assert.Equal(1200, r.D);
            Assert.Equal(4 * (800 + 1134), r.punchingperimeter, 6);
        }

        [Fact]
        public void AFootingPushedSidewaysFailsTheSlidingCheck()
        {
            modGeneral.CodeID = 15;
            var manager = new ScFootingDesManager(1, 1, 1, 1, 0);
            var forces = new DataTable();
            foreach (string column in new[] { "LoadCombId", "AxialForce", "ShearZ", "ShearY" })
                forces.Columns.Add(column, typeof(double));
            forces.Rows.Add(1, 300, 0, 250);
            var steps = new double[6, 6];
            steps[1, 1] = 2000;
            steps[2, 1] = 2000;
            steps[3, 1] = 500;
            // Df 1 m, mu 0.3, least factors 1.5, no water, soil 18 kN/m³ over the footing, concrete 24.
            var check = manager.CheckUpliftAndSliding(new clswBuoyancySlidingparm
            {
                InputUser = new[] { "1", "0.3", "1.5", "1.5", "0", "No", "18", "200", "32", "24", "0", "Yes" },
                DesignFooting = new[] { "2000", "2000", "500" }, DesignForces = forces, StepData = steps, OverBurden = 1
            });

            // Footing 24 × 4 × 0.5 = 48 kN, soil 18 × 4 × 0.5 = 36 kN: 0.3 × (300 + 84) / 250 = 0.46.
            Assert.True(check.FoundFail);
            Assert.Equal(0.3 * (300 + 48 + 36) / 250, check.ReportArr[0], 9);
            Assert.Equal(1.5, check.ReportArr[1]);
        }
    }
}
