using Bentley.Structural.Aci318_14;
using Bentley.Structural.ConcreteDesignCore;
using Bentley.Structural.Geometry;
using Bentley.Structural.GeometryApi1;
using Bentley.Structural.UnitsApi1;
using Xunit;

namespace ConcreteDesign.Tests.ConcreteDesignCoreTests
{
    /// <summary>
    /// The core's stress-strain curves, compression negative, at strains where the value is known
    /// by hand.
    /// </summary>
    public class StressStrainCurveTests
    {
        /// <summary>
        /// fc 4 ksi, Ec 3605 ksi, factor 0.85: fmax 3.4 ksi, ε0 = 2·3.4/3605 = 0.0018863.
        /// Hognestad parabola: ε0/2 gives 0.75·fmax; beyond ε0 it stays at fmax; no tension.
        /// </summary>
        [Fact]
        public void PcaConcreteCurve()
        {
            var curve = new PCAConcreteStressStrainCurve(4, 3605, 0.85);
            double e0 = 2 * 3.4 / 3605;

            Assert.Equal(-0.75 * 3.4, curve.Stress(-e0 / 2), 9);
            Assert.Equal(-3.4, curve.Stress(-e0), 9);
            Assert.Equal(-3.4, curve.Stress(-0.003), 9);
            Assert.Equal(0.0, curve.Stress(0.0001), 9);
        }

        /// <summary>
        /// EN 1992 parabola-rectangle, εc2 −0.002, fcd −20, n 2: −0.001 gives 0.75·fcd; the NBR
        /// curve for fck 30 (≤ 50, so the same shape) with γc 1.4 tops out at 0.85·30/1.4.
        /// </summary>
        [Fact]
        public void ParabolaRectangleConcreteCurves()
        {
            var en = new ParabolaRectangleConcreteStressStrainCurve(-0.002, -20, 2);
            Assert.Equal(-15.0, en.Stress(-0.001), 9);
            Assert.Equal(-20.0, en.Stress(-0.0035), 9);
            Assert.Equal(0.0, en.Stress(0.001), 9);

            // The NBR limits read the core's current units, which the program sets first: kip
            // and inch here, the library's base units, as the ACI driver sets them for imperial
            // design (the units are global to the process, and the driver sets them only once).
            CurrentUnits.SetCurrentUnitSystem(new UnitSystemSpec
            {
                Angle = AngleUnit.Degrees, Force = ForceUnit.KPF, Length = LengthUnit.Inch, Mass = MassUnit.MASS_US_SLUG,
                TemperatureAbsolute = TemperatureAbsoluteUnit.Celsius, TemperatureChange = TemperatureChangeUnit.Celsius,
                Time = TimeUnit.Seconds
            });
            double mpa = BiaxialInteraction.BiaxialUnits.Base.Stress.MPa;
            var nbr = new NBRConcreteStressStrainCurve(30 * mpa, 1.4);
            Assert.Equal(-0.75 * 0.85 * 30 / 1.4 * mpa, nbr.Stress(-0.001), 6);
            Assert.Equal(-0.85 * 30 / 1.4 * mpa, nbr.Stress(-0.003), 6);
        }

        /// <summary>
        /// fy 60, Es 29000: elastic below εy = 0.002069, ±fy beyond, alike in tension and
        /// compression.
        /// </summary>
        [Fact]
        public void ElastoPlasticRebarCurve()
        {
            var curve = new ElastoPlasticStressStrainCurve(60, 29000);

            Assert.Equal(29.0, curve.Stress(0.001), 9);
            Assert.Equal(-29.0, curve.Stress(-0.001), 9);
            Assert.Equal(60.0, curve.Stress(0.01), 9);
            Assert.Equal(-60.0, curve.Stress(-0.01), 9);
        }

        /// <summary>
        /// Two 12 x 12 blocks stacked from y = 0 to 24, Ec 3000 below and 6000 above: the gross
        /// Ixx is about the gross centroid (y = 12), 12·24³/12 = 13824, whatever the Ec weights.
        /// </summary>
        [Fact]
        public void GrossInertiaIsAboutTheGrossCentroid()
        {
            GeometryService.InstallForApi1();
            IAciCalculator calc = Aci.BeamDesignTests.InchKipCalculator();
            IAciConcreteSectionComponent Block(double y0, double ec) => calc.CreateConcreteSectionComponent(
                Create.Polygon2D(Create.Point2D(0, y0), Create.Point2D(12, y0), Create.Point2D(12, y0 + 12), Create.Point2D(0, y0 + 12)),
                calc.CreateConcreteMaterial(4, ec, 0.15, 0.75, AggregateComposition.Normalweight), false, false, false);
            IAciConcreteSection section = calc.CreateConcreteSection(new[] { Block(0, 3000), Block(12, 6000) }, AciShapeType.General,
                1.5, 1.5, 1.5, 1.5, calc.CreateSpanSegmentData(Bentley.Structural.Aci318_14.MemberType.Beam), calc.CreateSpanData(240, true, true, 0, 0, 0, 0, true, true, false, false));

            Assert.Equal(14.0, section.SectionProperties.Centroid.Y, 6);
            Assert.Equal(13824.0, section.SectionProperties.Ixx, 3);
        }

        /// <summary>
        /// An offset loop that gained a vertex (here mid-way along the bottom edge) is matched by
        /// closest point instead of by corner: the original's corner (10, 0) lands on (9, 1).
        /// </summary>
        [Fact]
        public void OffsetFractionsWithDifferentVertexCounts()
        {
            GeometryService.InstallForApi1();
            IPolyline2D original = Create.ClosedPolyline2D(Create.Point2D(0, 0), Create.Point2D(10, 0), Create.Point2D(10, 10), Create.Point2D(0, 10));
            IPolyline2D offset = Create.ClosedPolyline2D(Create.Point2D(1, 1), Create.Point2D(5, 1), Create.Point2D(9, 1), Create.Point2D(9, 9), Create.Point2D(1, 9));

            var fractions = GeometryHelper.CalcOffsetPolylineFractions(original, new[] { 0.25 }, offset);

            Assert.Equal(0.25, fractions[0], 6);
        }
        /// <summary>
        /// One #6 bar needed (Mu 20 kip-in) on a 100 in wide, 12 in deep section, with at most
        /// 12 in between bars and at least one bar: the bars are pushed out both ways from the
        /// centre, so no gap exceeds 12 in.
        /// </summary>
        [Fact]
        public void SingleBarIsPushedOutWithinTheMaximumSpacing()
        {
            GeometryService.InstallForApi1();
            IAciCalculator calc = Aci.BeamDesignTests.InchKipCalculator();
            IAciConcreteSection section = calc.CreateConcreteSection(Create.Polygon2D(Create.Point2D(0, 0), Create.Point2D(100, 0), Create.Point2D(100, 12), Create.Point2D(0, 12)),
                AciShapeType.Rectangular, calc.CreateConcreteMaterial(4, 3605, 0.15, 0.75, AggregateComposition.Normalweight), true, true, true, 2.5, 2.5, 2.5, 2.5,
                calc.CreateSpanSegmentData(Bentley.Structural.Aci318_14.MemberType.Beam), calc.CreateSpanData(240, true, true, 0, 0, 0, 0, true, true, false, false));
            var bars = new[] { calc.CreateIndividualRebarSection(0.44, calc.CreateRebarMaterial(60, 29000)) };
            var spec = calc.CreateCrossSectionDesignSpec(new[] { calc.CreateLinearRebarDesignSpec(Create.Point2D(2.875, 2.875), Create.Point2D(97.125, 2.875), Bentley.Structural.Aci318_14.BarPosition.Bottom, bars,
                new[] { 2.0 }, new[] { 12.0 }, new[] { Bentley.Structural.Aci318_14.DesignOption.IncreaseNumBars }, 1, Bentley.Structural.Aci318_14.LateralOffset.Center, 1) }, bars[0], bars[0], Bentley.Structural.Aci318_14.TransverseRebarType.Closed);
            var loadCase = calc.CreateSectionForceSet("1", new[] { calc.CreateSectionForce("1", section.SectionProperties.Centroid, 0, 20, 0) }, new[] { AciDesignRule.StrengthDesign });

            var design = calc.Design(new[] { AciCriterion.c9_5_2 }, section, new[] { loadCase }, spec, 0.5);

            Assert.NotEmpty(design.Rebar.LongitudinalBars);
            Assert.All(design.Rebar.LongitudinalBars, c => Assert.InRange(c.MaxCenterSpacing(), 0, 12.0));
        }

        /// <summary>
        /// The hooks added after ExtendBarToMemberEnd are the fully extended ones, as in the ACI
        /// order: straight, extend, straight, ... makes the second straight (index 1) the first.
        /// </summary>
        [Fact]
        public void TheFirstHookAddedAfterExtendingIsFullyExtended()
        {
            var order = new BarDetailer.BarEndDetailingOrder();
            order.AddBarHook(1);
            order.ExtendBarToMemberEnd();
            order.AddBarHook(1);
            order.FinishedBuilding();

            Assert.Equal(1, order.FirstFullyExtendedDetailingOrderIndex);
        }
    }
}
