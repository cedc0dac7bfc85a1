using Bentley.Structural.Units;

namespace General.Core
{
    /// <summary>
    /// Row-indexed columns of one cell type, as the spreadsheet tables expose them.
    /// </summary>
    public interface IBoolColumn : IColumn<bool>
    {
    }

    public interface IDoubleColumn : IColumn<double>
    {
    }

    public interface IIntColumn : IColumn<int>
    {
    }

    public interface IStringColumn : IColumn<string>
    {
    }

    public interface IQuantityColumn : IColumn<Quantity>
    {
    }
}
