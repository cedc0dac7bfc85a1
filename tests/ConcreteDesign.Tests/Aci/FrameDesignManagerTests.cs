using Bentley.SProStaad.ConcreteDesign;
using Bentley.SProStaad.ConcreteDesign.Codes.ACI.ACI318_14;
using Bentley.SProStaad.ConcreteDesign.Common;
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
                Assert.Equal(1, manager.CreateFrameDesignDriver((int)FrameDesignEnums.DesignCodeTypes.ACI_318_14, (int)FrameDesignEnums.UnitSystem.ImperialSystem));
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
                driver.bHasDesignFailed = true;

                driver.ResetDriver();

                Assert.False(driver.bHasDesignFailed);
                Assert.NotNull(driver.GetACICalculatorObject());
            }
        }

        [Fact]
        public void RefusesACodeWithoutModule()
        {
            using (var manager = new FrameDesignManager())
            {
                Assert.Equal(0, manager.CreateFrameDesignDriver((int)FrameDesignEnums.DesignCodeTypes.CSA_A23_3_14, (int)FrameDesignEnums.UnitSystem.MetricSystem));
                Assert.Null(manager.DesignDriver);
            }
        }
    }
}
