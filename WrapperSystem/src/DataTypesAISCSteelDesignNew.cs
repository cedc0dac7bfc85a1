/*
 * COM-visible factory that hands COM clients new nullable-double and integer-list objects, whose
 * concrete classes are hidden from COM and cannot be created directly.
 */
using System.Runtime.InteropServices;

namespace WrapperSystem
{
    [Guid("9F65A418-C0C7-4305-A898-7584D3B5FA2B")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ProgId("WrapperSteelSections.DataTypes")]
    [ComVisible(true)]
    public class DataTypesAISCSteelDesignNew
    {
        public INullableDouble Create_INullableDouble()
        {
            return new CINullableDouble();
        }
        public IList_int_ Create_IList_int_()
        {
            return new CIList_int_();
        }
    }
}
