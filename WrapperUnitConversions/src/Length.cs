/*
 * Exposes to COM the length values of UnitConversions.Length, together with the same units
 * carrying the suffixes 2, 3, 4 and 6. Each property reads the inner static value on every access,
 * with no caching here. Factor forwards an EUnits value to the inner Length.Factor after a numeric
 * cast.
 */
using System;
using System.Runtime.InteropServices;

namespace WrapperUnitConversions
{
    [ComVisible(true)]
    [ProgId("WrapperUnitConversions.Length")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("86302FD6-D24E-472C-B205-D0A11DD6F046")]
    public class Length
    {
        /// <summary>
        /// The name In is capitalized because in is a reserved C# keyword.
        /// </summary>
        public Double In => UnitConversions.Length.In;
        public Double cm => UnitConversions.Length.cm;
        public Double mm => UnitConversions.Length.mm;
        public Double m => UnitConversions.Length.m;
        public Double ft => UnitConversions.Length.ft;
        public Double In2 => UnitConversions.Length.In2;
        public Double cm2 => UnitConversions.Length.cm2;
        public Double mm2 => UnitConversions.Length.mm2;
        public Double m2 => UnitConversions.Length.m2;
        public Double ft2 => UnitConversions.Length.ft2;
        public Double In3 => UnitConversions.Length.In3;
        public Double cm3 => UnitConversions.Length.cm3;
        public Double mm3 => UnitConversions.Length.mm3;
        public Double m3 => UnitConversions.Length.m3;
        public Double ft3 => UnitConversions.Length.ft3;
        public Double In4 => UnitConversions.Length.In4;
        public Double cm4 => UnitConversions.Length.cm4;
        public Double mm4 => UnitConversions.Length.mm4;
        public Double m4 => UnitConversions.Length.m4;
        public Double ft4 => UnitConversions.Length.ft4;
        public Double In6 => UnitConversions.Length.In6;
        public Double cm6 => UnitConversions.Length.cm6;
        public Double mm6 => UnitConversions.Length.mm6;
        public Double m6 => UnitConversions.Length.m6;
        public Double ft6 => UnitConversions.Length.ft6;
        /// <summary>
        /// The cast keeps the number, so kN_m (8) arrives as inner value 8; C# enum casts do not
        /// validate, so an out-of-range value passes through unchanged.
        /// </summary>
        public Double Factor(EUnits Units) => UnitConversions.Length.Factor((UnitConversions.EUnits)Units);
    }
}
