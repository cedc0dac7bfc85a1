/*
 * Lists the sort states of a column, with None meaning unsorted.
 */
namespace Bentley.LorneRia.Constructs.DisplayTable
{
    public enum ColumnSortingDirection
    {
        None,
        Ascending,
        Descending
    }
}
