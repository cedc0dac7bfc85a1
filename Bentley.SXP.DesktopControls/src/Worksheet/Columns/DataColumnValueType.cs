/*
 * Lists the kinds of value a worksheet column can hold.
 */
namespace Bentley.LorneRia.DesktopControls.Worksheet.Columns
{
    public enum DataColumnValueType
    {
        Id,
        Bool,
        Int,
        Double,
        Quantity,
        String,
        Enum
    }
}
