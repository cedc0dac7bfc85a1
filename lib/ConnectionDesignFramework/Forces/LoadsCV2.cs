using General.Core;

namespace ConnectionDesignFramework.Forces.G
{
    /// <summary>
    /// A load table of a column splice: the column's shear V2 per load case.
    /// </summary>
    public interface ILoadsCV2 : ISpreadSheetData
    {
        IStringColumn Description { get; }

        IQuantityColumn V2 { get; }
    }
}
