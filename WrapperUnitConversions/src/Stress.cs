/*
 * Exposes to COM the stress unit values of UnitConversions.Stress, read on every access, and a
 * Factor method that forwards EUnits by numeric value to the inner Stress.Factor.
 */
using System;
using System.Runtime.InteropServices;

namespace WrapperUnitConversions
{
    [ComVisible(true)]
    [ProgId("WrapperUnitConversions.Stress")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("E29C1040-C66B-479B-99D2-F2C8FAA304C8")]
    public class Stress
    {
        public Double ksi => UnitConversions.Stress.ksi;
        public Double psi => UnitConversions.Stress.psi;
        public Double Pa => UnitConversions.Stress.Pa;
        public Double MPa => UnitConversions.Stress.MPa;
        public Double kPa => UnitConversions.Stress.kPa;
        public Double Factor(EUnits Units) => UnitConversions.Stress.Factor((UnitConversions.EUnits)Units);
    }
}
