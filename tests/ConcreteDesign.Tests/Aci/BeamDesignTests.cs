using System;
using System.Linq;
using Bentley.SProStaad.ConcreteDesign.Common;
using Bentley.Structural.Aci318_14;
using Bentley.Structural.Geometry;
using Bentley.Structural.GeometryApi1;
using Bentley.Structural.UnitsApi1;
using ConcreteDesignHost;
using Xunit;

namespace ConcreteDesign.Tests.Aci
{
    /// <summary>
    /// A simply supported beam (kip, inch, ksi) designed through 050 → 045 → 058 by the example
    /// host's engine part: span 240, factored load 0.25 kip/in, so Mu = wL²/8 = 1800 kip-in at
    /// mid-span; fc 4, fy 60, bars #6 to #9, clear cover 2.5.
    /// </summary>
    public class BeamDesignTests
    {
        private static Beam SimpleBeam(double width, double depth)
        {
            var beam = new Beam
            {
                Span = 240, Width = width, Depth = depth, Cover = 2.5, Fc = 4, Density = 150, Aggregate = 0.75,
                Fy = 60, Es = 29000, Fyt = 60, Bars = new[] { 0.44, 0.60, 0.79, 1.00 }, Stirrup = 0.11
            };
            for (int i = 0; i <= 10; i++)
            {
                double x = 24.0 * i;
                beam.Forces.Add(new[] { x, 0.25 * (120 - x), 0.25 * x * (240 - x) / 2 });
            }
            return beam;
        }

        [Fact]
        public void BeamGetsTheBottomBarsOfAHandCalculation()
        {
            BeamResult result = Engine.Design(SimpleBeam(12, 24));

            // ACI 318-14 22.2 (rectangular stress block 0.85 fc', 22.2.2.4.1) with phi = 0.9
            // (21.2.2, tension-controlled) and 9.5.1.1 (phi Mn >= Mu). Bars sit on the cover line:
            // d = 24 - 2.5 - 0.75/2 = 21.125. Rn = Mu/(phi b d²) = 0.3735 ksi,
            // rho = 0.85 fc/fy (1 - sqrt(1 - 2 Rn/(0.85 fc))) = 0.00661, As = 1.676 in²
            // (> As,min = 200/fy b d = 0.845, 9.6.1.2): 3 #6 = 1.32 is short, 4 #6 = 1.76 does.
            double d = 24 - 2.5 - Math.Sqrt(4 * 0.44 / Math.PI) / 2;
            double rn = 1800 / (0.9 * 12 * d * d);
            double asRequired = 0.85 * 4 / 60 * (1 - Math.Sqrt(1 - 2 * rn / (0.85 * 4))) * 12 * d;
            Assert.InRange(asRequired, 1.32, 1.76);

            Assert.Equal(0, result.Analysis.Status);
            Assert.All(result.BarGroups, g => Assert.Equal((int)FrameDesignEnums.BarPositions.BottomBars, g.Postion));
            Assert.All(result.BarGroups, g => Assert.Equal(6, g.BarSize));
            Assert.Equal(4, result.BarGroups.Sum(g => g.NoOfBarsInGroup));
            Assert.Equal(1.76, result.Design.LongitunalBarLayout.AreaOfSteel, 3);

            // phi Mn of 4 #6 by hand: a = As fy/(0.85 fc b) = 2.588, 0.9 As fy (d - a/2) = 1884.7.
            double phiMn = 0.9 * 1.76 * 60 * (d - 1.76 * 60 / (0.85 * 4 * 12) / 2);
            var flexure = result.Effects.Single(e => e.Effect == (int)ExternalResults.AnalysisResultEffectId.Flexure);
            Assert.Equal("9.5.2", flexure.Criterion);
            Assert.Equal(1800, flexure.Force, 1);
            Assert.InRange(flexure.MaxCapacity, 0.99 * phiMn, 1.01 * phiMn);
        }

        [Fact]
        public void SectionTooSmallForTheMomentFails()
        {
            // 8 x 12: even the most steel the designer places leaves the section compression
            // controlled, so the net tensile strain limit of 9.3.3.1 (eps_t >= 0.004) governs.
            BeamResult result = Engine.Design(SimpleBeam(8, 12));

            Assert.Equal((int)FrameDesignEnums.DesignStatus.FAIL, result.Analysis.Status);
            Assert.True(result.Analysis.CriticalRatio > 1);
            Assert.Equal("9.3.3.1", result.Analysis.CriticalClause);
            Assert.True(result.Effects.Single(e => e.Effect == (int)ExternalResults.AnalysisResultEffectId.Flexure).Ratio > 1);
        }
        /// <summary>
        /// The ACI 318-14 calculator, working in inches and kips.
        /// </summary>
        internal static IAciCalculator InchKipCalculator()
        {
            IAciCalculator calc = AciCalculations.Calculator();
            calc.SetCurrentUnitSystem(new UnitSystemSpec
            {
                Angle = AngleUnit.Degrees, Force = ForceUnit.KPF, Length = LengthUnit.Inch, Mass = MassUnit.MASS_US_SLUG,
                TemperatureAbsolute = TemperatureAbsoluteUnit.Celsius, TemperatureChange = TemperatureChangeUnit.Celsius,
                Time = TimeUnit.Seconds
            });
            return calc;
        }

        /// <summary>
        /// 9.6.1.2 with 9.6.1.3 on a 12 x 24 section (fc 4, #6 bars at 2.875 in from the bottom)
        /// for Mu = 200 kip-in: a second load case with the same moment needs no more steel, so
        /// the design for both equals the design for one.
        /// </summary>
        [Fact]
        public void RepeatedLoadCaseAddsNoMinimumSteel()
        {
            GeometryService.InstallForApi1();
            IAciCalculator calc = InchKipCalculator();
            IAciConcreteSection section = calc.CreateConcreteSection(Create.Polygon2D(Create.Point2D(0, 0), Create.Point2D(12, 0), Create.Point2D(12, 24), Create.Point2D(0, 24)),
                AciShapeType.Rectangular, calc.CreateConcreteMaterial(4, 3605, 0.15, 0.75, AggregateComposition.Normalweight), true, true, true, 2.5, 2.5, 2.5, 2.5,
                calc.CreateSpanSegmentData(Bentley.Structural.Aci318_14.MemberType.Beam), calc.CreateSpanData(240, true, true, 0, 0, 0, 0, true, true, false, false));
            var bar = calc.CreateIndividualRebarSection(0.44, calc.CreateRebarMaterial(60, 29000));
            var bars = new[] { bar };
            var spec = calc.CreateCrossSectionDesignSpec(new[] { calc.CreateLinearRebarDesignSpec(Create.Point2D(2.875, 2.875), Create.Point2D(9.125, 2.875), Bentley.Structural.Aci318_14.BarPosition.Bottom, bars,
                calc.CodeMinBarCenterSpacings(Bentley.Structural.Aci318_14.MemberType.Beam, 0.75, bars), calc.CodeMaxBarCenterSpacings(Bentley.Structural.Aci318_14.MemberType.Beam, bars),
                new[] { DesignOption.IncreaseNumBars }, 1, Bentley.Structural.Aci318_14.LateralOffset.Center) }, bar, bar, Bentley.Structural.Aci318_14.TransverseRebarType.Closed);
            IAciCrossSectionForceSet LoadCase(string name) => calc.CreateSectionForceSet(name,
                new[] { calc.CreateSectionForce(name, section.SectionProperties.Centroid, 0, 200, 0) }, new[] { AciDesignRule.MinimumDesign });
            double As(params IAciCrossSectionForceSet[] sets) => calc.Design(new[] { AciCriterion.c9_6_1_2_with_9_6_1_3 }, section, sets, spec, 0.5)
                .Rebar.LongitudinalBars.Sum(c => c.AsRaw);

            double once = As(LoadCase("1"));
            Assert.True(once > 0);
            Assert.Equal(once, As(LoadCase("1"), LoadCase("2")), 6);
        }
    }
}
