using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using BiaxialInteraction;
using BiaxialInteraction.Calculator;
using BiaxialInteraction.DesignCode.ACI_318;
using BiaxialInteraction.DesignCode.CSA_A23_3;
using BiaxialInteraction.DesignCode.EN_1992;
using BiaxialInteraction.Materials;
using BiaxialInteraction.Sections;
using BiaxialInteraction.Stresses;
using BiaxialInteraction.Surface;
using MathExtensions.XYZ;
using Xunit;

namespace ConcreteDesign.Tests.BiaxialInteractionTests
{
    /// <summary>
    /// One section throughout, in the library's base units (kip, inch, ksi): 12 in wide, 20 in
    /// deep, 1.5 in clear cover, four #8 bars (0.79 in², 1.0 in) at (2, 2), (10, 2), (2, 18),
    /// (10, 18); concrete strain limit 0.003, bar tension limit 0.01.
    /// </summary>
    public class InteractionSurfaceTests
    {
        private static readonly Bar Bar8 = new Bar("#8", 1.0, 0.79);

        private static Section RectangularSection(IMaterial concrete, ISteelMaterial steel)
        {
            return new SectionBuilder().CreateRectangular(20, 12, 1.5, Bar8, 2, 2, concrete, steel);
        }

        private static InteractionSurface AciTiedSurface()
        {
            var section = RectangularSection(new ConcreteMaterialRectangularACI_318(0.003, 4), new SteelMaterialElastoPlastic(29000, 60));
            var surface = new SectionsCalculator().CalculateInteractionSurface(new[] { section }, 0.003, -0.01);
            var code = new DesignCodeACI_318_14(TransverseReinforcement.Tie);
            return code.EnforceReductionFactor(code.EnforceCompressionLimit(surface));
        }

        /// <summary>
        /// Hand values, fc' 4 ksi, fy 60 ksi, Es 29000 ksi, tied:
        /// P0 = 0.85·4·(240 − 3.16) + 60·3.16 = 994.86 k; φPn,max = 0.65·0.80·P0 = 517.33 k.
        /// P = 0 about x: 0.85·4·12·0.85·c + 1.58·87(c − 2)/c = 1.58·60 gives c = 2.267 in
        /// (a = 1.927 in, top bars elastic at 10.24 ksi below the block's cut-off strain, bottom
        /// bars εt = 0.0208 so φ = 0.90); Mn about mid-depth = 78.62·9.037 + 16.18·8 + 94.8·8 =
        /// 1598.3 k·in, φMn = 1438.5 k·in.
        /// </summary>
        [Fact]
        public void Aci318_14_PureCompressionAndPureBendingMatchHandValues()
        {
            var surface = AciTiedSurface();

            Assert.Equal(517.33, surface.CompressiveStrength, 1);
            Assert.Equal(-0.9 * 3.16 * 60, surface.TensileStrength, 6);
            double phiMn = surface.MxxMyyPoints(0).Max(f => f.Mxx);
            Assert.InRange(phiMn, 1438.5 * 0.99, 1438.5 * 1.01);
            // The pure-compression and pure-bending hand points lie on the surface.
            var ratios = surface.CalculateRatios(new[]
            {
                new ForceData("P only", 517.33, 0, 0),
                new ForceData("Mxx only", 0, 1438.5, 0)
            });
            Assert.Equal(1.0, ratios[0], 2);
            Assert.Equal(1.0, ratios[1], 2);
        }

        [Fact]
        public void Aci318_14_CapacityRatiosTellForcesInsideFromOutside()
        {
            var surface = AciTiedSurface();

            var results = surface.Calculate(new[]
            {
                new ForceData("inside", 200, 1000, 200),
                new ForceData("outside", 200, 2500, 800)
            });

            Assert.InRange(results[0].Ratio, 0.3, 0.99);
            Assert.True(results[1].Ratio > 1.0, "ratio " + results[1].Ratio);
            // The ratio is measured from the centroid of the P-M curve; the projection from the
            // origin runs along the load's own ray, so it keeps the load's proportions.
            var projected = results[1].ProjectedPointFromOrigin;
            Assert.Equal(2500.0 / 800.0, projected.Mxx / projected.Myy, 3);
            Assert.Equal(200.0 / 2500.0, projected.P / projected.Mxx, 3);
            Assert.True(projected.Mxx < 2500);
        }

        /// <summary>
        /// CSA A23.3-10, 10.10.5: a spiral column is capped at 0.90 of its axial strength.
        /// </summary>
        [Fact]
        public void CsaA23_3_10_SpiralColumnIsCappedAtNinetyPercent()
        {
            var section = RectangularSection(new ConcreteMaterialRectangularACI_318(0.0035, 4), new SteelMaterialElastoPlastic(29000, 60));
            var surface = new SectionsCalculator().CalculateInteractionSurface(new[] { section }, 0.0035, -0.01);

            var limited = new DesignCodeCSA_A23_3_10(TransverseReinforcement.Spiral).EnforceCompressionLimit(surface);

            Assert.Equal(0.90 * surface.CompressiveStrength, limited.CompressiveStrength, 6);
        }

        /// <summary>
        /// A tee 20 deep with a 10 in flange and a 6 in web: the web ends at y = -10, and every
        /// bar lies in the concrete.
        /// </summary>
        [Fact]
        public void TeeWebBarSitsAboveTheWebBottom()
        {
            var section = new SectionBuilder().CreateTee(20, 30, 6, 10, 1.5, Bar8, 2, 4,
                new ConcreteMaterialRectangularACI_318(0.003, 4), new SteelMaterialElastoPlastic(29000, 60));

            Assert.Equal(-8.5, section.Rebars.Min(r => r.Point.y), 6);
        }

        /// <summary>
        /// EN 1992 on the same section: fck 30 MPa (γc 1.5, αcc 1, λ 0.8, η 1, εcu3 0.0035),
        /// fyk 500 MPa (γs 1.15), Es 200 GPa. Pure compression before the code's limit:
        /// NRd = 20 MPa·(240 − 3.16) in² + 434.8 MPa·3.16 in² = 886.3 k. The limit caps P at the
        /// point of the curve with eccentricity 0.05·h = 1.0 in.
        /// </summary>
        [Fact]
        public void En1992_CompressionLimitSitsAtFivePercentEccentricity()
        {
            double mpa = BiaxialUnits.Base.Stress.MPa;
            var section = RectangularSection(
                new ConcreteMaterialRectangularEN_1992(0.0035, 30 * mpa, 1.0, 1.5),
                new SteelMaterialElastoPlastic(200000 * mpa, 500 * mpa / 1.15));
            var surface = new SectionsCalculator().CalculateInteractionSurface(new[] { section }, 0.0035, -0.01);

            Assert.Equal(886.3, surface.CompressiveStrength, 0);

            var limited = new DesignCodeEN_1992_04().EnforceCompressionLimit(surface);
            double pLimit = limited.PMPoints(0).Max(f => f.P);

            Assert.InRange(pLimit, 0.7 * 886.3, 0.95 * 886.3);
            // The capped axial load with e = 1.0 in lies on the unlimited surface.
            double ratio = surface.CalculateRatios(new[] { new ForceData("e = h/20", pLimit, pLimit * 1.0, 0) })[0];
            Assert.Equal(1.0, ratio, 1);
        }

        /// <summary>
        /// A sections file (SurfaceTools, internal) reads back what SaveToFile wrote: a section of
        /// ACI 318 concrete with one ring. A file that holds anything else is refused before its
        /// contents are built.
        /// </summary>
        [Fact]
        public void SectionsFile_ReadsSectionsAndRefusesOtherContents()
        {
            Type tools = typeof(Section).Assembly.GetType("BiaxialInteraction.Surface.SurfaceTools");
            Func<string, object> load = path =>
            {
                try { return tools.GetMethod("LoadFromFile").Invoke(null, new object[] { path }); }
                catch (TargetInvocationException e) { throw e.InnerException; }
            };
            var args = new object[] { new[] { new Section(new[] { new[] { new xyz(0, 0), new xyz(10, 0), new xyz(10, 20) } }, new ConcreteMaterialRectangularACI_318(0.003, 4), new Rebar[0]) }, Path.GetTempFileName() };
            File.Delete((string)args[1]);
            tools.GetMethod("SaveToFile", new[] { typeof(Section[]), typeof(string).MakeByRefType() }).Invoke(null, args);
            string other = Path.GetTempFileName();
            using (var stream = File.Create(other))
                new BinaryFormatter().Serialize(stream, new ArrayList { "not a section" });

            var sections = (Section[])load((string)args[1]);
            Assert.IsType<ConcreteMaterialRectangularACI_318>(sections.Single().Material);
            Assert.Equal(new xyz(10, 20), sections.Single().Curves[0][2]);
            Assert.Throws<SerializationException>(() => load(other));
            File.Delete((string)args[1]);
            File.Delete(other);
        }

        /// <summary>
        /// The elastic-stress job meshes the concrete with CM2 MeshTools, whose licence is
        /// registered first: the stand-in refuses it, so the job stops there.
        /// </summary>
        [Fact]
        public void ElasticStresses_StopAtTheMesherLicence()
        {
            var section = RectangularSection(new ConcreteMaterialRectangularACI_318(0.003, 4), new SteelMaterialElastoPlastic(29000, 60));

            var error = Assert.Throws<InvalidOperationException>(() =>
                new ElasticSectionSolver(1.0, new xyz(6, 10), new[] { section }, false, false));
            Assert.Contains("registration refused", error.Message);
        }
    }
}
