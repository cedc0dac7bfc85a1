using System.Collections.Generic;

namespace Bentley.Structural.Units
{
    public partial struct Quantity
    {
        /// <summary>
        /// The other persistence codes the section and material databases write and ParsePersistenceString
        /// reads as well: "mt" (meter), "cc" and "cf" (a change of one degree Celsius or Fahrenheit).
        /// </summary>
        private static Dictionary<string, UnitInfo> WithOtherCodes(Dictionary<string, UnitInfo> codes)
        {
            codes.Add("mt", UnitInfo.Of(UniversalUnit.Meter));
            codes.Add("cc", UnitInfo.Of(UniversalUnit.DegreeCelsiusChange));
            codes.Add("cf", UnitInfo.Of(UniversalUnit.DegreeFahrenheitChange));
            return codes;
        }
    }
}
