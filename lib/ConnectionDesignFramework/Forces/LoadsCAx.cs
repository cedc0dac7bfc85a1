using General.Core;

namespace ConnectionDesignFramework.Forces.G
{
    /// <summary>
    /// A load table of a column end: the column's axial force per load case.
    /// </summary>
    public interface ILoadsCAx : ISpreadSheetData
    {
        IStringColumn Description { get; }

        IQuantityColumn ColAxial { get; }
    }
}
