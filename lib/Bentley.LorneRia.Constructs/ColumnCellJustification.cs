/*
 * Horizontal alignment of column cells; UNKNOWN, the first value, is the default.
 */
namespace Bentley.LorneRia.Constructs
{
    public enum ColumnCellJustification
    {
        UNKNOWN,
        LEFT,
        CENTER,
        RIGHT
    }
}
