/*
 * Factory exposed to COM under its own ProgId, returning new nullable-double, integer-list and
 * fixed-length double array wrappers through their interfaces.
 */
using System.Runtime.InteropServices;
namespace WrapperSystem
{
    [Guid("04FE9C61-D637-43F2-9935-59882773DAAA")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ProgId("WrapperASSteelDesign.DataTypes")]
    [ComVisible(true)]
    public class DataTypesASSteelDesign
    {
        public INullableDouble Create_INullableDouble()
        {
            return new CINullableDouble();
        }
        public IList_int_ Create_IList_int_()
        {
            return new CIList_int_();
        }
        /// <summary>
        /// Elements start at 0.0, and a negative Length throws when the array is allocated.
        /// </summary>
        public double_Array Create_double_Array(int Length)
        {
            return new Cdouble_Array(Length);
        }
    }
}
