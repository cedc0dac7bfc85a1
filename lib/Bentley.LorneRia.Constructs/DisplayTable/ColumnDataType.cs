/*
 * Lists the kinds of value a display table column can declare.
 */
namespace Bentley.LorneRia.Constructs.DisplayTable
{
    public enum ColumnDataType
    {
        String,
        Boolean,
        Integer,
        Double,
        Quantity
    }
}
