/*
 * Callback that writes a value of type T into the given row.
 */
namespace General.Core
{
    public delegate void DSetCellValue<T>(int Row, T Value);
}
