/*
 * Turns integer design-code and unit-system arguments into a frame design driver: an initialized
 * ACI 318-14 driver when the code parses to that value, otherwise null.
 */
using Bentley.SProStaad.ConcreteDesign.Common;
using Bentley.SProStaad.ConcreteDesign.Common.Helpers;
using Bentley.SProStaad.ConcreteDesign.Codes.ACI.ACI318_14;
using static Bentley.SProStaad.ConcreteDesign.Common.FrameDesignEnums;

namespace Bentley.SProStaad.ConcreteDesign.Codes.ACI
{

    public sealed class ACIFrameDesignDriverManager : IFrameDesignDriverManager
    {
        public FrameDesignDriverBase CreateFrameDesignDriver(int iDesignCode, int iUnitSystem)
        {
            DesignCodeTypes eTypedDesignCode = EnumHelper.ParseEnumValue<DesignCodeTypes>(iDesignCode);
            FrameDesignDriverBase designDriver = null;
            if (eTypedDesignCode == DesignCodeTypes.ACI_318_14)
            {
                designDriver = new ACI318_14FrameDesignDriver();
                // The driver is initialized with the raw integer arguments, not the parsed enum.
                designDriver.Initialize(iDesignCode, iUnitSystem);
            }
            // Callers must handle null, returned for any design code other than ACI_318_14.
            return designDriver;
        }
    }
}
