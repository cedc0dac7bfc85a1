/*
 * Checks how FrameDesignManager picks and builds a design driver from a code and unit system, and
 * how the ACI 318-14 driver behaves once made. Each test makes its own manager in a using block.
 * The ACI driver is cast to its concrete type to reach its failure flag and helpers. Its inputs go
 * in as unmanaged structs, allocated before the call and freed in a finally block.
 */
using Bentley.SProStaad.ConcreteDesign;
using Bentley.SProStaad.ConcreteDesign.Codes.ACI.ACI318_14;
using Bentley.SProStaad.ConcreteDesign.Common;
using Bentley.Structural.Aci318_14;
using Bentley.Structural.ConcreteDesignCore;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using LanvoMex;
using Xunit;

namespace ConcreteDesign.Tests.Aci
{
    public class FrameDesignManagerTests
    {
        [Fact]
        public void LoadsTheAciModuleBesideItselfForAci318_14()
        {
            using (var manager = new FrameDesignManager())
            {
                // A return of 1 marks a driver that was created.
                Assert.Equal(1, manager.CreateFrameDesignDriver((int)FrameDesignEnums.DesignCodeTypes.ACI_318_14, (int)FrameDesignEnums.UnitSystem.ImperialSystem));
                // The driver type comes from the separate ACI codes assembly, not from the
                // manager's own.
                Assert.Equal("Bentley.SProStaad.ConcreteDesign.Codes.ACI", manager.DesignDriver.GetType().Assembly.GetName().Name);
                Assert.Equal(FrameDesignEnums.DesignCodeTypes.ACI_318_14, manager.DesignDriver.DesignCode);
            }
        }

        [Fact]
        public void ResetDriverClearsAFailedDesignAndKeepsTheCalculator()
        {
            using (var manager = new FrameDesignManager())
            {
                manager.CreateFrameDesignDriver((int)FrameDesignEnums.DesignCodeTypes.ACI_318_14, (int)FrameDesignEnums.UnitSystem.ImperialSystem);
                var driver = (ACI318_14FrameDesignDriver)manager.DesignDriver;
                // The public flag is set directly to fake a failed design.
                driver.bHasDesignFailed = true;

                // The reset must clear the failure yet leave the calculator object in place.
                driver.ResetDriver();

                Assert.False(driver.bHasDesignFailed);
                Assert.NotNull(driver.GetACICalculatorObject());
            }
        }

        [Theory]
        [InlineData(1, Bentley.Structural.Aci318_14.TransverseRebarType.Open)]
        [InlineData(0, Bentley.Structural.Aci318_14.TransverseRebarType.Closed)]
        public void BeamsGetStirrupsAndColumnsGetTies(int isMemberBeam, Bentley.Structural.Aci318_14.TransverseRebarType expected)
        {
            // A rectangular section: the beam's transverse bars are open stirrups, the column's
            // closed ties (10.7.6.1.2 counts only closed ties and hoops).
            using (var manager = new FrameDesignManager())
            {
                manager.CreateFrameDesignDriver((int)FrameDesignEnums.DesignCodeTypes.ACI_318_14, (int)FrameDesignEnums.UnitSystem.ImperialSystem);
                var driver = (ACI318_14FrameDesignDriver)manager.DesignDriver;
                // Buffers are sized for each struct and released in the finally block, even if an
                // assertion fails.
                IntPtr designParams = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(FrameDesignInputStructs.ConcreteDesignParameters)));
                IntPtr geometry = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(FrameDesignInputStructs.RebarBoundaryGeometryInfo)));
                try
                {
                    // Only the beam flag and length are set; every other field keeps its default.
                    Marshal.StructureToPtr(new FrameDesignInputStructs.ConcreteDesignParameters { IsMemberBeam = isMemberBeam, MemberLength = 120 }, designParams, false);
                    Marshal.StructureToPtr(new FrameDesignInputStructs.RebarBoundaryGeometryInfo(), geometry, false);
                    // Read before the spec is built, so the spec knows whether the member is a
                    // beam or a column.
                    driver.GetSpanSegmentData(designParams);
                    var tie = driver.GetACICalculatorObject().CreateIndividualRebarSection(0.11, driver.GetRebarMaterial(60, 29000));

                    // The spec has no longitudinal layers; only its transverse bar type is
                    // checked.
                    var spec = (CrossSectionDesignSpec)driver.GetCrossSectionDesignSpecification(geometry, new List<IAciRebarDesignSpec>(), tie, 0);

                    Assert.Equal(expected, (Bentley.Structural.Aci318_14.TransverseRebarType)spec.TransverseBarType);
                }
                finally
                {
                    Marshal.FreeHGlobal(designParams);
                    Marshal.FreeHGlobal(geometry);
                }
            }
        }

        [Fact]
        public void RefusesACodeWithoutModule()
        {
            using (var manager = new FrameDesignManager())
            {
                // CSA A23.3-14 has no driver module, so creation returns 0 and leaves no driver.
                Assert.Equal(0, manager.CreateFrameDesignDriver((int)FrameDesignEnums.DesignCodeTypes.CSA_A23_3_14, (int)FrameDesignEnums.UnitSystem.MetricSystem));
                Assert.Null(manager.DesignDriver);
            }
        }

        [Fact]
        public void BeamBarsSitInsideTheCoverOnEveryFace()
        {
            // 300 wide, 500 high, cover 40, 20 mm bars: two bars at the bottom, two top rows of
            // two, one side bar each side. Bar centres lie cover + 10 in from each face, and the
            // second top row one cover lower, as the second bottom row is one cover higher.
            modGeneral.CodeID = 15;
            var bars = (double[,])new ScBeamDesManager().populateBarArray(new List<double> { 2, 1, 20, 20, 20, 40, 300, 500, 300, 2, 1, 2 });

            // Expected values: 50 = 40 + 10 from the bottom face, 450 = 500 − 40 − 10 for the top
            // row, and 410 = 450 − 40 for the second top row.
            Assert.Equal(50, bars[2, 0]);
            Assert.Equal(450, bars[2, 2]);
            Assert.Equal(450, bars[2, 3]);
            Assert.Equal(410, bars[2, 4]);
            // 50 and 250 sit cover plus half a bar in from each side face: 300 − 50 = 250.
            Assert.Equal(50, bars[1, 6]);
            Assert.Equal(250, bars[1, 7]);
        }
    }
}
