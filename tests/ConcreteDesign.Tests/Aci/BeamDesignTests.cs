using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Bentley.SProStaad.ConcreteDesign;
using Bentley.SProStaad.ConcreteDesign.Codes.ACI.ACI318_14;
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
        /// Two spans of the frame carry the same load case 1: span 1 the simple beam at half load
        /// (Mu 900), span 2 at full load (Mu 1800). Each span keeps its own forces, so the frame is
        /// designed and span 2 gets the 4 #6 bottom bars of its 1800 kip-in.
        /// </summary>
        [Fact]
        public void TwoSpansWithTheSameLoadCaseEachKeepTheirForces()
        {
            Beam half = SimpleBeam(12, 24), full = SimpleBeam(12, 24);
            half.Forces = half.Forces.Select(f => new[] { f[0], f[1] / 2, f[2] / 2 }).ToList();
            var pointers = new List<IntPtr>();
            IntPtr Struct<T>(T value)
            {
                IntPtr p = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(T)));
                Marshal.StructureToPtr(value, p, false);
                pointers.Add(p);
                return p;
            }

            using (var manager = new FrameDesignManager())
            {
                manager.CreateFrameDesignDriver((int)FrameDesignEnums.DesignCodeTypes.ACI_318_14, (int)FrameDesignEnums.UnitSystem.ImperialSystem);
                FrameDesignDriverBase driver = manager.DesignDriver;
                driver.SetTotalFramesInModel(1);
                driver.SetTotalLoadCasesInModel(1);
                try
                {
                    FrameDesignInfoBase info = driver.GetFrameInfo(1);
                    info.TotalSpansInCurrentFrame = 2;
                    var props = new double[(int)FrameDesignEnums.SectionProperties.SectionPropertyLast];
                    props[(int)FrameDesignEnums.SectionProperties.B_Rect] = 12;
                    props[(int)FrameDesignEnums.SectionProperties.T_Rect] = 24;
                    IntPtr section = Struct(new FrameDesignInputStructs.ConcreteSectionParameters { iSectionType = (int)FrameDesignEnums.SectionType.Rectangular, daSectionProps = props, strSectionName = "RECT" });
                    IntPtr designParams = Struct(new FrameDesignInputStructs.ConcreteDesignParameters { IsMemberBeam = 1, IsSectionPlanar = 1, MemberLength = 480 });
                    IntPtr rebarDesign = Struct(new ACI318_14InputDataStructs.ACI318_14RebarDesignStruct
                    {
                        TopBarDesignOptions = ACI318_14InputDataStructs.ACIDesignOptions.Beam_Increase_BarNums_And_ThenSize_And_ThenLayers,
                        SideBarDesignOptions = ACI318_14InputDataStructs.ACIDesignOptions.Beam_Increase_BarNums_And_ThenSize_And_ThenLayers,
                        BottomBarDesignOptions = ACI318_14InputDataStructs.ACIDesignOptions.Beam_Increase_BarNums_And_ThenSize_And_ThenLayers,
                        ClearCoverSideRebar = 2.5, ClearCoverTopRebar = 2.5, ClearCoverBottomRebar = 2.5
                    });
                    info.SetFrameLoadCaseName(1);
                    for (long span = 1; span <= 2; span++)
                    {
                        Beam beam = span == 1 ? half : full;
                        info.SetSpanNamesForCurrentFrame(span);
                        info.SetSpanDivisionInfoForCurrentFrame(span, beam.Forces.Count);
                        info.SetSpanLengthsForEachSpanInCurrentFrame(span, beam.Span);
                        info.SetConcreteMaterialForCurrentSpanInFrame(span, Struct(new FrameDesignInputStructs.ConcreteMaterialDataStructs
                        {
                            ConcreteCompressiveStrength = 4, ConcreteDensity = 150 / 32.174049 / 1728.0, AggregateSize = 0.75, MaxAggregateSize = 0.75
                        }));
                        info.SetSpanDataForCurrentSpanInFrame(span, Struct(new FrameDesignInputStructs.SupportInformation { IsStartSpan = span == 1 ? 1 : 0, IsEndSpan = span == 2 ? 1 : 0 }), designParams);
                        info.SetSpanSegmentDataForCurrentSpanInFrame(span, designParams);
                        info.SetConcreteSectionComponentDataForCurrentSpanInFrame(span, section);
                        info.SetConcreteSectionDataForCurrentSpanInFrame(span, rebarDesign);
                        info.SetCurrentSpan(span);
                        foreach (double[] f in beam.Forces)
                            info.SetSpanCrossSectionForces(1, span, Struct(new FrameDesignInputStructs.SectionForces { Fy = f[1], Mz = f[2] }));
                        info.SetSpanForceForEachLoadCase(span, 1, false, false);
                        info.SetSpanForces(span);
                        info.SetRebarNumbers(span, Struct(new FrameDesignInputStructs.BasicRebarInformation
                        {
                            NumberOfTopBars = 4, NumberOfBottomBars = 4, NumberOfTransverseBars = 1, RebarYieldStrength = 60, RebarElasticModulus = 29000, TransverseSteelFy = 60
                        }));
                        info.SetRebarSizes(span, 0.11, new double[0], new double[0], beam.Bars, beam.Bars, new double[0]);
                        info.SetIndividualBarTypeInformation(span);
                        info.SetDesignSpecification(span, section, rebarDesign, Struct(new FrameDesignInputStructs.RebarBoundaryGeometryInfo()));
                        info.SetCriteriaInfo(span);
                    }
                    info.CreateFrameData();
                    info.CreateFrameForce();
                    info.CreateFrameDesignSpecification();

                    Assert.Empty(info.ErrorsList);
                    driver.PerformFrameDesign();
                    Assert.True(info.IsDesignCompleted);

                    IntPtr pDesign = Struct(new ExternalResults.SpanDesignResult { ErrorCodes = new int[50], WarningCodes = new int[50] });
                    IntPtr pAnalysis = Struct(new ExternalResults.SpanAnalysisResult { ErrorCodes = new int[50], WarningCodes = new int[50], CriticalClause = "", OtherFailureCriteria = "" });
                    driver.GetFrameDesignResultInfo(1).GetSpanDesignResult(2, pDesign, pAnalysis);
                    var analysis = Marshal.PtrToStructure<ExternalResults.SpanAnalysisResult>(pAnalysis);
                    var flexure = Enumerable.Range(0, analysis.AnalysisResultForEffectsCount)
                        .Select(k => Marshal.PtrToStructure<ExternalResults.AnalysisResultsForEffect>(analysis.CriticalResultsForEachEffect + k * Marshal.SizeOf(typeof(ExternalResults.AnalysisResultsForEffect))))
                        .Single(e => e.Effect == (int)ExternalResults.AnalysisResultEffectId.Flexure);
                    Assert.Equal(1800, flexure.Force, 1);
                }
                finally
                {
                    pointers.ForEach(Marshal.FreeHGlobal);
                }
            }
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
