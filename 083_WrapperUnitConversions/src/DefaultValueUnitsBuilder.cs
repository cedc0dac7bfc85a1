using System;
using System.Runtime.InteropServices;

namespace WrapperUnitConversions
{
    [ComVisible(true)]
    [ProgId("WrapperUnitConversions.DefaultValueUnitsBuilder")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("0E91845E-DBD1-4E9E-8C02-AAA5A07F47B7")]
    public class DefaultValueUnitsBuilder
    {
        /// <summary>
        /// Each call returns a new wrapper. A null preset is passed on as null, never wrapped.
        /// </summary>
        public IValueUnits CreateUnitsSI() { var abc = UnitConversions.DefaultValueUnitsBuilder.CreateUnitsSI(); return abc != null ? new CIValueUnits(abc) : null; }
        public IValueUnits CreateUnitsMetric() { var abc = UnitConversions.DefaultValueUnitsBuilder.CreateUnitsMetric(); return abc != null ? new CIValueUnits(abc) : null; }
        public IValueUnits CreateUnitsUS() { var abc = UnitConversions.DefaultValueUnitsBuilder.CreateUnitsUS(); return abc != null ? new CIValueUnits(abc) : null; }
    }
}
