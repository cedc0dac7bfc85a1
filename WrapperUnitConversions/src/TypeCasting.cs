/*
 * Lets COM callers test or convert a wrapper to another wrapper interface named by Guid. Is and As
 * unwrap the argument through ITypeCast, map the Guid to an interface name, then reflect over the
 * inner object's type; As builds the class named C plus that name.
 */
using System;
using System.Runtime.InteropServices;

namespace WrapperUnitConversions
{
    [ComVisible(true)]
    [ProgId("WrapperUnitConversions.TypeCasting")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("8a482f95-5eb9-4859-99f6-5fac986aa1dc")]
    public class TypeCasting
    {
        /// <summary>
        /// BinarySearch requires a sorted array; a single entry is trivially sorted.
        /// </summary>
        private Guid[] guids = new Guid[] { new Guid("527ea8d7-86d4-4eba-bd65-13295615d6d1")};

        public Boolean Is([In, MarshalAs(UnmanagedType.IUnknown)]object Object, Guid TypeCast)
        {
            // A non-ITypeCast argument makes the as yield null, so this throws
            // NullReferenceException; an unknown Guid throws from the mapping call.
            Type originalType = (Object as ITypeCast).GetOriginalObject().GetType();
            // GetInterface matches by simple name, so IValueUnits finds the inner
            // UnitConversions.IValueUnits.
            Type interfaceType = originalType.GetInterface(ConvertGuidToWrapperNameInterface(TypeCast));
            if (interfaceType == null)
                return false;
            return interfaceType.IsAssignableFrom(originalType);
        }

        [return: MarshalAs(UnmanagedType.IUnknown)]
        public Object As([In, MarshalAs(UnmanagedType.IUnknown)]object Object, Guid TypeCast)
        {
            try
            {
                // For the known Guid this constructs CIValueUnits around the inner object; any
                // failure, including an unknown Guid, returns null.
                return Activator.CreateInstance(Type.GetType("WrapperUnitConversions.C" + ConvertGuidToWrapperNameInterface(TypeCast)), new object[] { (Object as ITypeCast).GetOriginalObject() });
            }
            catch (Exception)
            {
                return null;
            }
        }

        public String ConvertGuidToWrapperNameInterface(Guid guid)
        {
            // A match at index 0 means the Guid equals the only entry.
            if (Array.BinarySearch(guids, guid) == 0)
                return "IValueUnits";
            throw new Exception("Guid doesn't exist");
        }
    }
}
