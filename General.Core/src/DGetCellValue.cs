/*
 * Callback that reads a value of type T from the given row.
 */
namespace General.Core
{
    public delegate T DGetCellValue<T>(int Row);
}
