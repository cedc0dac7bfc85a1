/*
 * Exposes three preset unit-set factories to COM, each calling the matching static builder in
 * UnitConversions and wrapping a non-null result in a new CIValueUnits, or returning null
 * otherwise.
 */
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
        /// Each call returns a fresh wrapper that can be assigned directly to Convert.ValueUnit.
        /// </summary>
        public IValueUnits CreateUnitsSI() { var valueUnits = UnitConversions.DefaultValueUnitsBuilder.CreateUnitsSI(); return valueUnits != null ? new CIValueUnits(valueUnits) : null; }
        public IValueUnits CreateUnitsMetric() { var valueUnits = UnitConversions.DefaultValueUnitsBuilder.CreateUnitsMetric(); return valueUnits != null ? new CIValueUnits(valueUnits) : null; }
        public IValueUnits CreateUnitsUS() { var valueUnits = UnitConversions.DefaultValueUnitsBuilder.CreateUnitsUS(); return valueUnits != null ? new CIValueUnits(valueUnits) : null; }
    }
}
