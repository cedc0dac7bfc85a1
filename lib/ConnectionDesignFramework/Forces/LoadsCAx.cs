using General.Core;

namespace ConnectionDesignFramework.Forces.G
{
    /// <summary>
    /// A load table of a column splice: axial force per load case.
    /// </summary>
    public interface ILoadsCAx : ISpreadSheetData
    {
        IStringColumn Description { get; }

        IQuantityColumn Axial { get; }
    }
}
