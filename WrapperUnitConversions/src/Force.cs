/*
 * Exposes the force unit values of UnitConversions.Force to COM, reading each on every access.
 * Factor casts the wrapper EUnits to the inner enum by numeric value, so both enums must keep the
 * same member order.
 */
using System;
using System.Runtime.InteropServices;

namespace WrapperUnitConversions
{
    [ComVisible(true)]
    [ProgId("WrapperUnitConversions.Force")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("C52C969E-47BD-43DF-9FAD-125D04CC6969")]
    public class Force
    {
        public Double kg => UnitConversions.Force.kg;
        public Double ton => UnitConversions.Force.ton;
        public Double kip => UnitConversions.Force.kip;
        public Double lb => UnitConversions.Force.lb;
        public Double N => UnitConversions.Force.N;
        public Double kN => UnitConversions.Force.kN;
        public Double Factor(EUnits Units) => UnitConversions.Force.Factor((UnitConversions.EUnits)Units);
    }
}
