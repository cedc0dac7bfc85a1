/*
 * Adapts a UnitConversions.IValueUnits object to this namespace's IValueUnits and ITypeCast by
 * forwarding every read to the wrapped object. Enum properties cast the inner enum by numeric
 * value, so ELength, EForce and the other wrapper enums must keep the same member order as the
 * inner ones. GetInterface and GetOriginalObject both return the wrapped object unchanged, which
 * Convert and TypeCasting use to unwrap it.
 */
using System;
using System.Runtime.InteropServices;

namespace WrapperUnitConversions
{
    [ComVisible(false)]
    public class CIValueUnits : ITypeCast ,IValueUnits
    {
        private UnitConversions.IValueUnits mIValueUnits;
        /// <summary>
        /// The constructor stores the argument without a null check.
        /// </summary>
        public CIValueUnits(UnitConversions.IValueUnits IValueUnits) { mIValueUnits = IValueUnits; }
        /// <summary>
        /// These enum members are implemented explicitly, so they are reachable only through an
        /// IValueUnits reference, not on a CIValueUnits variable.
        /// </summary>
        ELength IValueUnits.Length => (ELength)mIValueUnits.Length;
        public String LengthString => mIValueUnits.LengthString;
        ELength IValueUnits.SmallLength => (ELength)mIValueUnits.SmallLength;
        public String SmallLengthString => mIValueUnits.SmallLengthString;
        EForce IValueUnits.Force => (EForce)mIValueUnits.Force;
        public String ForceString => mIValueUnits.ForceString;
        EArea IValueUnits.Area => (EArea)mIValueUnits.Area;
        public String AreaString => mIValueUnits.AreaString;
        EMoment IValueUnits.Moment => (EMoment)mIValueUnits.Moment;
        public String MomentString => mIValueUnits.MomentString;
        EStress IValueUnits.Stress => (EStress)mIValueUnits.Stress;
        public String StressString => mIValueUnits.StressString;
        EUnitWeight IValueUnits.UnitWeight => (EUnitWeight)mIValueUnits.UnitWeight;
        public String UnitWeightString => mIValueUnits.UnitWeightString;
        [ComVisible(false)]
        public UnitConversions.IValueUnits GetInterface() { return mIValueUnits; }
        [ComVisible(false)]
        public Object GetOriginalObject() { return mIValueUnits; }
    }
}
