/*
 * Each column class passes one of these; list columns use Enum.
 */
namespace Bentley.LorneRia.Constructs.Worksheet
{
    public enum ColumnDataType
    {
        Id,
        Boolean,
        Integer,
        Double,
        Quantity,
        String,
        Enum
    }
}
