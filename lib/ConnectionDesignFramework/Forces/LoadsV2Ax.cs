using General.Core;

namespace ConnectionDesignFramework.Forces.G
{
    /// <summary>
    /// A load table of a shear connection: shear V2 and axial force per load case.
    /// </summary>
    public interface ILoadsV2Ax : ISpreadSheetData
    {
        IStringColumn Description { get; }

        IQuantityColumn V2 { get; }

        IQuantityColumn Axial { get; }
    }
}
