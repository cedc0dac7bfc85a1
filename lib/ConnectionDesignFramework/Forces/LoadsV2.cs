using General.Core;

namespace ConnectionDesignFramework.Forces.G
{
    /// <summary>
    /// A load table of a beam splice or seat: shear V2 per load case.
    /// </summary>
    public interface ILoadsV2 : ISpreadSheetData
    {
        IStringColumn Description { get; }

        IQuantityColumn V2 { get; }
    }
}
