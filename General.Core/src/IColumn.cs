/*
 * Column indexed by row that reads and writes values of type T.
 */
namespace General.Core
{
    public interface IColumn<T>
    {
        T this[int Row] { get; set; }
    }
}
