/*
 * Exposes the shared current unit system of UnitConversions.Units to COM. Current converts between
 * the wrapper and inner EUnits by numeric value in both directions, and its setter changes state
 * seen by every instance.
 */
using System;
using System.Runtime.InteropServices;

namespace WrapperUnitConversions
{
    [ComVisible(true)]
    [ProgId("WrapperUnitConversions.Units")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("A1B82FB0-13CF-41E2-A12D-CD5C8DA59F37")]
    public class Units
    {
        public EUnits Current { get => (EUnits)UnitConversions.Units.Current; set => UnitConversions.Units.Current = (UnitConversions.EUnits)value; }
        public Int32 CurrentAsInteger => UnitConversions.Units.CurrentAsInteger;
        public EUnits StringToEUnits(String Label) { return (EUnits)UnitConversions.Units.StringToEUnits(Label); }
    }
}
