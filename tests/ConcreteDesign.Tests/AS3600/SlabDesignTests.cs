using System;
using LanvoMex;
using Microsoft.VisualBasic;
using Xunit;

namespace ConcreteDesign.Tests.AS3600
{
    /// <summary>
    /// A one-way end span 4 m long (panel 1), superimposed dead load 1 and live load 3 kN/m²,
    /// cover 20, f'c 32, fsy 500, designed through the slab manager (107) on the AS 3600-2018
    /// slab element (021).
    /// </summary>
    public class SlabDesignTests
    {
        private static double[,,] Design(double thickness, out double[] thicknesses, out double[,] failures)
        {
            modGeneral.CodeID = 15;
            var manager = new ScSlabDesManager(1, 1, 1, 1, 1, 1);
            var data = new Collection();
            data.Add(new[] { "0", "1", "1", "0", "0", "0" }, "SlabGenDataArray");
            // Lx, Ly, span type (1 one way), panel, superimposed dead and live load.
            data.Add(new double[,] { { 4 }, { 6 }, { 1 }, { 1 }, { 1 }, { 3 } }, "SlabDataArray");
            // Thickness (0 automatic), cover, f'c, fsy, least thickness, shear steel, user thickness.
            data.Add(new double[,] { { thickness }, { 20 }, { 32 }, { 500 }, { 100 }, { 0 }, { 0 } }, "SlabDesOptArray");
            data.Add(new double[8, 1], "SlabForcesArray");
            data.Add(new double[10, 1], "SlabDiffLoadingArray");
            manager.DesignSlabs(data);
            var output = (Collection)manager.GetDesignData;
            thicknesses = (double[])output["2"];
            failures = (double[,])output["0"];
            return (double[,,])output["1"];
        }

        [Fact]
        public void AGivenThicknessCarriesTheSpanMomentWithTheLeastSteel()
        {
            double[,,] design = Design(200, out double[] thickness, out double[,] failures);

            Assert.Equal(200, thickness[0]);
            Assert.Equal(0, failures[0, 0]);
            // TL = 1.2 (G + 25·0.2) + 1.5 Q = 11.7 kN/m², M* = TL L²/11 = 17.0 kN·m/m at d = 175
            // needs 238 mm²/m; the least steel of 9.1.1 governs: 0.2 (D/d)² 0.6 √f'c / fsy b d.
            double d = 175;
            double flexure = 0.802 * 32 * 1000 * d / 500 * (1 - Math.Sqrt(1 - 2 * (11.7 * 16 / 11 * 1e6) / (0.85 * 0.802 * 32 * 1000 * d * d)));
            double least = 0.2 * Math.Pow(200 / d, 2) * 0.6 * Math.Sqrt(32) / 500 * 1000 * d;
            Assert.InRange(flexure, 230, 245);
            Assert.Equal(least, design[0, 0, 1], 6);
        }

        [Fact]
        public void AutomaticThicknessGrowsUntilTheSpanToDepthCheckPasses()
        {
            Design(0, out double[] automatic, out double[,] failures);
            Design(automatic[0] - 5, out double[] thinner, out double[,] thinnerFailures);

            // 9.3.4.1: a 4 m span at 100 mm (d 75) fails deflection; the loop adds 5 mm at a
            // time, so 5 mm less than the automatic thickness fails the deflection check.
            Assert.Equal(0, failures[0, 0]);
            Assert.InRange(automatic[0], 150, 250);
            Assert.Equal(3, thinnerFailures[0, 0]);
        }

        [Fact]
        public void TwoSlabsAreDesignedAgainAtTheThicknessTheLongerSpanNeeds()
        {
            Design(0, out double[] fourMetres, out double[,] _);
            modGeneral.CodeID = 15;
            var manager = new ScSlabDesManager(1, 1, 1, 1, 1, 1);
            var data = new Collection();
            data.Add(new[] { "1", "1", "1", "0", "0", "0" }, "SlabGenDataArray");
            // Spans of 4 and 6 m, otherwise as above: the second slab raises the automatic
            // thickness, so both are designed again at it.
            data.Add(new double[,] { { 4, 6 }, { 6, 6 }, { 1, 1 }, { 1, 1 }, { 1, 1 }, { 3, 3 } }, "SlabDataArray");
            data.Add(new double[,] { { 0 }, { 20 }, { 32 }, { 500 }, { 100 }, { 0 }, { 0 } }, "SlabDesOptArray");
            data.Add(new double[8, 2], "SlabForcesArray");
            data.Add(new double[10, 1], "SlabDiffLoadingArray");
            manager.DesignSlabs(data);
            var output = (Collection)manager.GetDesignData;

            double thickness = ((double[])output["2"])[0];
            Assert.True(thickness > fourMetres[0]);
            Assert.Equal(0, ((double[,])output["0"])[0, 0]);
            Assert.True(((double[,,])output["1"])[0, 0, 1] > 0);
        }
    }
}
