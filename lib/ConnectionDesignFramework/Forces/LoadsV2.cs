using General.Core;

namespace ConnectionDesignFramework.Forces.G
{
    /// <summary>
    /// A load table of a shear connection: shear V2 per load case.
    /// </summary>
    public interface ILoadsV2 : ISpreadSheetData
    {
        IStringColumn Description { get; }

        IQuantityColumn V2 { get; }
    }
}
