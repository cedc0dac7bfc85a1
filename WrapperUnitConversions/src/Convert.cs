/*
 * Exposes the static conversion values of UnitConversions.Convert to COM as instance members, so
 * every instance reads and writes the same shared static state. ValueUnit unwraps an incoming
 * wrapper through GetInterface before storing it, and wraps the stored value in a new CIValueUnits
 * on each read, returning null when none is set.
 */
using System;
using System.Runtime.InteropServices;

namespace WrapperUnitConversions
{
    [ComVisible(true)]
    [ProgId("WrapperUnitConversions.Convert")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("866BB4EA-40C8-488B-86FC-A2410502BBD5")]
    public class Convert
    {
        /// <summary>
        /// The setter calls value.GetInterface(), so assigning null throws NullReferenceException
        /// instead of clearing the setting; two reads give different wrapper objects over the same
        /// inner value.
        /// </summary>
        public IValueUnits ValueUnit { set => UnitConversions.Convert.ValueUnit = value.GetInterface(); get { var valueUnits = UnitConversions.Convert.ValueUnit; return valueUnits != null ? new CIValueUnits(valueUnits) : null; } }
        /// <summary>
        /// These values are fetched from the inner class on every access, with no caching here.
        /// </summary>
        public Double Length => UnitConversions.Convert.Length;
        public Double SmallLength => UnitConversions.Convert.SmallLength;
        public Double Force => UnitConversions.Convert.Force;
        public Double Area => UnitConversions.Convert.Area;
        public Double Moment => UnitConversions.Convert.Moment;
        public Double Stress => UnitConversions.Convert.Stress;
        public Double UnitWeight => UnitConversions.Convert.UnitWeight;
        public String LengthStr => UnitConversions.Convert.LengthStr;
        public String SmallLengthStr => UnitConversions.Convert.SmallLengthStr;
        public String ForceStr => UnitConversions.Convert.ForceStr;
        public String AreaStr => UnitConversions.Convert.AreaStr;
        public String MomentStr => UnitConversions.Convert.MomentStr;
        public String StressStr => UnitConversions.Convert.StressStr;
        public String UnitWeightStr => UnitConversions.Convert.UnitWeightStr;
    }
}
