using System;
using System.Collections.Generic;
using System.Data;
using ConcreteElementDesignHost;
using LanvoMex;
using Xunit;

namespace ConcreteDesign.Tests.AS3600
{
    /// <summary>
    /// A beam section designed to AS 3600-2018 (code 15) through the beam manager (107), which
    /// takes the code's beam element (021), as the example host does: 300 × 600, d 540,
    /// d' 50, f'c 32, fsy 500, N10 and N12 links.
    /// </summary>
    public class BeamElementTests
    {
        private static Beam Section(double width, double depth, double d, int mainBars, params double[][] combinations)
        {
            var beam = new Beam
            {
                Code = 15, Width = width, Depth = depth, D = d, Cover = 40, Fc = 32, Fsy = 500, PtMax = 4, MainBars = mainBars,
                MinSpacing = 100, MaxSpacing = 300, SpacingStep = 25
            };
            beam.Links.Add(new[] { 10, 78.5 });
            beam.Links.Add(new[] { 12, 113.1 });
            beam.Combinations.AddRange(combinations);
            return beam;
        }

        [Fact]
        public void FlexureMatchesTheRectangularStressBlockByHand()
        {
            BeamResult result = Engine.Design(Section(300, 600, 540, 3, new double[] { 1, 250, 180, 0 }));

            // 8.1.3: alpha2 = 0.85 - 0.0015 f'c, gamma = 0.97 - 0.0025 f'c. With phi = 0.85,
            // M* = phi Ast fsy (d - Ast fsy / (2 alpha2 f'c b)) solved for Ast.
            double alpha2 = 0.85 - 0.0015 * 32, gamma = 0.97 - 0.0025 * 32;
            double ast = alpha2 * 32 / 500 * 300 * 540 * (1 - Math.Sqrt(1 - 2 * 250e6 / (0.85 * alpha2 * 32 * 300 * 540 * 540)));
            Assert.InRange(ast, 1171, 1173);
            Assert.True(result.Flexure.DesignFlag);
            Assert.Equal(ast, result.Flexure.Ast, 3);
            Assert.Equal(1, result.Flexure.CriticalLC);
            Assert.Equal(alpha2, result.Flexure.Alpa2, 6);
            Assert.Equal(gamma, result.Flexure.Y, 6);
            // ku = Ast fsy / (alpha2 f'c gamma b d) = 0.158 < 0.36, so phi stays 0.85 (Table 2.2.2).
            Assert.Equal(ast * 500 / (alpha2 * 32 * gamma * 300 * 540), result.Flexure.Ku, 6);
            Assert.Equal(0.85, result.Phi, 6);
        }

        [Fact]
        public void ShearStepsLinksToTheRequiredAreaAndTheSpacingLimits()
        {
            BeamResult result = Engine.Design(Section(300, 600, 540, 3, new double[] { 1, 250, 180, 0 }));

            // 8.2.4.2: dv = max(0.72 D, 0.9 d) = 486, eps_x = (M*/dv + V*)/(2 Es Ast) with the
            // flexural steel, kv = 0.4/(1 + 1500 eps_x), theta_v = 29 + 7000 eps_x;
            // Asv/s = (V*/phi - kv b dv sqrt(f'c)) / (fsy.f dv cot theta_v), phi 0.75.
            double dv = 486, ast = result.Flexure.Ast;
            double eps = (250e6 / dv + 180e3) / (2 * 200000 * ast);
            double kv = 0.4 / (1 + 1500 * eps), theta = (29 + 7000 * eps) * Math.PI / 180;
            double asv = (180e3 / 0.75 - kv * 300 * dv * Math.Sqrt(32)) / (500 * dv / Math.Tan(theta)) * 1000;
            Assert.Equal(465, asv, 0);
            Assert.True(result.Shear.DesignFlag);
            Assert.Equal(asv, result.Shear.Asv2, 1);

            // Two N10 legs (157 mm²) cover 465 mm²/m at up to 337 mm; 8.2.12.2 caps it at
            // min(0.5 D, 300) = 300.
            Assert.Equal("2L-T10@300", result.Links.ShearReinforcement);
            Assert.Equal(300, result.Links.Spacing);
        }

        [Fact]
        public void EachEffectIsGovernedByItsOwnCombination()
        {
            BeamResult result = Engine.Design(Section(300, 600, 540, 3,
                new double[] { 1, 150, 120, 0 }, new double[] { 2, 280, 150, 0 }, new double[] { 3, 200, 320, 0 }));

            Assert.Equal(2, result.Flexure.CriticalLC);
            Assert.Equal(280, result.Flexure.Moment);
            Assert.Equal(3, result.Shear.CriticalLC);
            Assert.Equal(320, result.Shear.Shear);
            // 1051 mm²/m: 157000/1051 = 149, stepped down to 125.
            Assert.Equal("2L-T10@125", result.Links.ShearReinforcement);
        }

        [Fact]
        public void ASectionTooSmallFailsBothFlexureAndShear()
        {
            BeamResult result = Engine.Design(Section(200, 300, 250, 2, new double[] { 1, 250, 400, 0 }));

            // M* beyond the capacity at the limiting ku takes compression steel, and the tension
            // steel then passes 4 % of b d; V* crushes the web (8.2.3.3).
            Assert.False(result.Flexure.DesignFlag);
            Assert.True(result.Flexure.PT > 4);
            Assert.False(result.Shear.DesignFlag);
            Assert.Equal(0, result.Links.ShearLegs);
        }

        [Fact]
        public void PhiFollowsKuBetweenTheLimitAndBalance()
        {
            var beam = Section(300, 500, 440, 3, new double[] { 1, 425, 0, 0 });
            beam.Fc = 40;
            BeamResult result = Engine.Design(beam);

            // alpha2 0.79, gamma 0.87: ku = 0.406 (between 0.36 and the balanced 0.545) carries
            // phi (0.79·40·0.87·ku·d·300)(d − 0.87·ku·d/2) = 425 kN·m with phi = 1.24 − 13 ku / 12
            // (Table 2.2.2) = 0.800.
            Assert.InRange(result.Flexure.Ku, 0.400, 0.410);
            Assert.Equal(1.24 - 13 * result.Flexure.Ku / 12, result.Phi, 9);
            Assert.Equal(0.80, result.Phi, 2);
        }

        [Fact]
        public void MomentResistanceBalancesTheConcreteBlockAgainstTheSteel()
        {
            // 1 % of 300 × 500 = 1500 mm², fsy 500: the block depth a = Ast fsy / (alpha2 f'c b)
            // = 97.4 already holds gamma, so Mu = Ast fsy (d − a/2) = 338 kN·m (not 301).
            double alpha2 = 0.85 - 0.0015 * 32;
            double a = 1500 * 500 / (alpha2 * 32 * 300);
            double mu = new MiriTia.AS3600_2018.Beam.ScBeamDEAS3600_2018().MomentResistance(0, 300, 500, 0, 32, 500, 1);

            Assert.Equal(1500 * 500 * (500 - a / 2) / 1e6, mu, 6);
        }

        /// <summary>
        /// N12, N16 and N20 main bars, smallest first.
        /// </summary>
        private static DataTable MainBars()
        {
            var bars = new DataTable();
            bars.Columns.Add("BarDia", typeof(double));
            bars.Columns.Add("BarMark", typeof(string));
            bars.Columns.Add("BarArea", typeof(double));
            bars.Rows.Add(12, "12", 113);
            bars.Rows.Add(16, "16", 201);
            bars.Rows.Add(20, "20", 314);
            return bars;
        }

        [Fact]
        public void ASecondTopLayerAddsItsBarsOnceToTheFullFirstLayer()
        {
            modGeneral.CodeID = 15;
            // 300 wide, cover 40, aggregate 20: five N16 fit a layer, and with gaps of at most 100
            // two N16 (188 apart) are too few, three (86 apart) are not. 5 N16 = 1005 is short of
            // 1400, so a second layer of N12 follows: 1005 + 4 × 113 = 1457.
            string[] bars = new ScBeamDesManager().getFlexureReinforcementMaxTop(1400, 2, 300, MainBars(), "16", 20, 40, 100);

            Assert.Equal(new[] { "1457", "5T16", "4T12" }, bars);
        }

        [Fact]
        public void EachTrialOfAMiddleTopLayerStandsOnTheLayersBelowIt()
        {
            modGeneral.CodeID = 15;
            // Four bars a layer: 4 N16 = 804 below; the middle layer, tried up to N16, keeps 4 N16
            // (804 + 804 = 1608), and the third layer takes 4 N12: 1608 + 452 = 2060 > 2000.
            string[] bars = new ScBeamDesManager().getFlexureReinforcementTop(2000, 3, 300, MainBars(), 4, 20, 40, 100);

            Assert.Equal(new[] { "2060", "4T16", "4T16", "4T12" }, bars);
        }

        [Fact]
        public void AProvidedBarMarkMissingFromTheAreaTableIsAnError()
        {
            modGeneral.CodeID = 15;
            var manager = new ScBeamDesManager();
            var areas = new Dictionary<string, string> { { "16", "201" } };

            Assert.Equal(6 * 201, manager.getAstProv(new[] { "0", "4T16+2T16" }, areas));
            Assert.Throws<KeyNotFoundException>(() => manager.getAstProv(new[] { "0", "4T20" }, areas));
        }

        [Fact]
        public void AnotherCodeIsRefusedWhenTheManagerIsCreated()
        {
            modGeneral.CodeID = 2;
            var refused = Assert.Throws<NotSupportedException>(() => new ScBeamDesManager());
            Assert.Contains("BS 8110", refused.Message);
        }
    }
}
