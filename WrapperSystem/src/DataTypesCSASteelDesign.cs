/*
 * COM factory with the same three creators as the AS one, where each call returns a new,
 * independent wrapper object.
 */
using System.Runtime.InteropServices;
namespace WrapperSystem
{
    [Guid("4754FC3B-1BAB-4C05-887E-D4D86E99B358")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ProgId("WrapperCSASteelDesign.DataTypes")]
    [ComVisible(true)]
    public class DataTypesCSASteelDesign
    {
        public INullableDouble Create_INullableDouble()
        {
            return new CINullableDouble();
        }
        /// <summary>
        /// Returns a zeroed array of Length elements, which cannot grow later because the wrapper
        /// exposes no way to resize it.
        /// </summary>
        public double_Array Create_double_Array(int Length)
        {
            return new Cdouble_Array(Length);
        }
        public IList_int_ Create_IList_int_()
        {
            return new CIList_int_();
        }
    }
}
