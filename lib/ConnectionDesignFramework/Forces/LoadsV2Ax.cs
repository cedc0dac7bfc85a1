using General.Core;

namespace ConnectionDesignFramework.Forces.G
{
    /// <summary>
    /// A load table of a shear connection: axial force and shear V2 per load case.
    /// </summary>
    public interface ILoadsV2Ax : ISpreadSheetData
    {
        IStringColumn Description { get; }

        IQuantityColumn Axial { get; }

        IQuantityColumn V2 { get; }
    }
}
